/*
 * Ambisonic decoder modes, dual-band or in-phase, with display text in Description attributes.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Ambisonic Deocder Mode
    /// </summary>
    public enum AmbisonicsDecoderMode
    {
        [Description("Dual-Band")]
        DualBand = 0,
        [Description("In-Phase")]
        InPhase = 1,
    }
}
