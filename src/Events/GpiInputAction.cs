/*
 * Describes how a GP input reacts to its signal. Unknown is 0 and the default, and the others are
 * numbered 1 to 4.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.Events
{
    public enum GpiInputAction
    {
        [Description("Unknown")] Unknown = 0,
        [Description("Latching")] Latching = 1,

        [Description("Momentary")]
        Momentary = 2,

        [Description("Latch-On-Hold")]
        LatchOnHold= 3,

        [Description("Momentary-On-Hold")]
        MomentaryOnHold = 4,
    }
}
