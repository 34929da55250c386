/*
 * Lists the speaker formats of the main monitor; FiveOne is shown as 5.1.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.AudioProcessingAssignerArgs
{
    public enum MonitorSectionMainMonitorMode
    {
        [Description("Mono")]
        Mono,
        [Description("Stereo")]
        Stereo,
        [Description("5.1")]
        FiveOne
    }
}
