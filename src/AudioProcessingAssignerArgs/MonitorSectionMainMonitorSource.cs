/*
 * Selects the main monitor feed: the primary source or one of two external inputs.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.AudioProcessingAssignerArgs
{
    public enum MonitorSectionMainMonitorSource
    {
        [Description("Primary")]
        Primary,
        [Description("Ext 1")]
        Ext1,
        [Description("Ext 2")]
        Ext2
    }
}
