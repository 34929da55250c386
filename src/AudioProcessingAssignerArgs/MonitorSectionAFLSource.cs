/*
 * Lists the AFL sources a monitor section can take, each with a display label.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.AudioProcessingAssignerArgs
{
    public enum MonitorSectionAFLSource
    {
        [Description("None")]
        None,
        [Description("AFL 1")]
        AFL1,
        [Description("AFL 2")]
        AFL2
    }
}
