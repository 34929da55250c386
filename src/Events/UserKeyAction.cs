/*
 * Describes how a user key behaves. It has no Unknown member, so the default value 0 is Latching.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.Events
{
    public enum UserKeyAction
    {
        [Description("Latching")]
        Latching = 0,

        [Description("Momentary")]
        Momentary,

        [Description("Latch-On-Hold")]
        LatchOnHold,

        [Description("Momentary-On-Hold")]
        MomentaryOnHold,
    }
}
