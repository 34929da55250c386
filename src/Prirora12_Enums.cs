/*
 * Defines the settings for peak meter hold, clock source and loopback source. In each of the three
 * enums, value 0 means no selection. The loopback members carry Description text for display, and
 * that text can differ from the member name.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    public enum PeakMeterBehaviour
    {
        NoPeakMeterBehaviour = 0,
        ThreeSecondHold = 1,
        InfiniteHold = 2
    }

    public enum Prirora12ClockSource
    {
        NoClockSource = 0,
        /// <summary>
        /// Internal and Digital take the implicit values 1 and 2.
        /// </summary>
        Internal,
        Digital
    }

    public enum Prirora12LoopbackSource
    {
        /// <summary>
        /// Values run explicitly from 0 to 8, so anything stored as a number stays fixed if members
        /// are reordered.
        /// </summary>
        [Description("NoLoopbackSource")]
        NoLoopbackSource = 0,
        [Description("Playback 1-2")]
        Playback_1_2 = 1,
        [Description("Playback 3-4")]
        Playback_3_4 = 2,
        [Description("Playback 5-6")]
        Playback_5_6 = 3,
        [Description("Playback 7-8")]
        Playback_7_8 = 4,
        [Description("HPA")]
        HeadPhoneA = 5,
        [Description("HPB")]
        HeadPhoneB = 6,
        [Description("Line 3-4")]
        Line_3_4 = 7,
        [Description("Monitor Bus")]
        MonitorBus = 8
    }
}
