/*
 * Multi-speaker output formats for the ambisonics decoder. Each Description holds the
 * channel-layout label; for example, Standard514 displays as "5.1.4".
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Different presets of output formats we have to offer
    /// </summary>
    public enum AmbisonicsDecoderMultiSpeakerFormat
    {
        [Description("4.0")]
        Standard40 = 0,
        [Description("4.0.4")]
        Standard404 = 1,
        [Description("5.1")]
        Standard51 = 2,
        [Description("5.1.2")]
        Standard512 = 3,
        [Description("5.1.4")]
        Standard514 = 4,
        [Description("7.1")]
        Standard71 = 5,
        [Description("7.1.2")]
        Standard712 = 6,
        [Description("7.1.4")]
        Standard714 = 7,
    }
}
