/*
 * Names the plugin wrapper format a host uses, with HostNotSet as the zero default and one member
 * for each of four formats.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.Enums.DawControl
{
    public enum PluginWrapperType
    {
        [Description("Unset")]
        HostNotSet = 0,
        [Description("VST 2")]
        HostVst2,
        [Description("VST 3")]
        HostVst3,
        [Description("AAX")]
        HostAax,
        [Description("AU")]
        HostAu,
    }
}
