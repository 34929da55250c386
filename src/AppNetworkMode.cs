/*
 * Network mode for the application: local, remote or stand-alone.
 */
namespace PRIRORA.NetworkTypes
{
    public enum AppNetworkMode
    {
        Local = 0,
        Remote = 1,
        StandAlone = 2,
    }
}
