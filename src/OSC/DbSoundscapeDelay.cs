/*
 * Sets the DbSoundscape delay mode: Off, Tight, or Full, each with a Description.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.OSC
{
    public enum DbSoundscapeDelay
    {
        [Description("Off")]
        Off,

        [Description("Tight")]
        Tight,

        [Description("Full")]
        Full,
    }
}
