/*
 * Input formats accepted by the ambisonics transcoder, two A-format and two B-format variants,
 * each with a display label in Description.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Input formats for the ambisonics transcoder
    /// </summary>
    public enum AmbisonicsTranscoderInputFormat
    {
        [Description("Sennheiser AMBEO")]
        AFormatSennAmbeo = 0,
        [Description("A - Type 2")]
        AFormatSfieldSps200 = 1,
        [Description("B - FuMa")]
        BFormatFuMa = 2,
        [Description("B - AmbiX")]
        BFormatAmbiX = 3,
    }
}
