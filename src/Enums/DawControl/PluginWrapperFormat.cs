/*
 * Channel format of a plugin wrapper; Unknown is pinned at 0 as the default.
 */
namespace PRIRORA.NetworkTypes.Enums.DawControl
{
    public enum PluginWrapperFormat
    {
        Unknown = 0,
        Mono,
        Stereo
    }
}
