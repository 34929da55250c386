/*
 * Whether a server has been discovered; Offline is 0 and so the default.
 */
namespace PRIRORA.NetworkTypes
{
    public enum ServerDiscoveryStatus
    {
        Offline,

        Discovered
    }
}
