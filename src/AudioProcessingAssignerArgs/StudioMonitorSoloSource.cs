/*
 * Selects the solo bus feeding a studio monitor: none, one of two AFL buses, or one of two PFL
 * buses, each labelled for display.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.AudioProcessingAssignerArgs
{
    public enum StudioMonitorSoloSource
    {
        [Description("None")]
        None,
        [Description("AFL Bus 1")]
        AflBus1,
        [Description("AFL Bus 2")]
        AflBus2,
        [Description("PFL Bus 1")]
        PflBus1,
        [Description("PFL Bus 2")]
        PflBus2,
    }
}
