/*
 * Lists the PFL sources a monitor section can take; None comes first, so it is the default value
 * 0.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.AudioProcessingAssignerArgs
{
    public enum MonitorSectionPFLSource
    {
        [Description("None")]
        None,
        [Description("PFL 1")]
        PFL1,
        [Description("PFL 2")]
        PFL2
    }
}
