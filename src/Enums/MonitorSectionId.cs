/*
 * Identifies one of two monitor sections, labelled Monitor 1 and Monitor 2.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.Enums
{
    public enum MonitorSectionId
    {
        [Description("Monitor 1")]
        MonitorSection1,

        [Description("Monitor 2")]
        MonitorSection2
    }
}
