/*
 * Compares the plugin's version with the core's: in sync, either side behind, conflicting, or
 * unknown.
 */
namespace PRIRORA.NetworkTypes.Enums.PluginController
{
    public enum PluginVersionStatus
    {
        Unknown,
        InSync,
        PluginBehindCore,
        CoreBehindPlugin,
        ConflictingPluginVersions,
    }
}
