/*
 * Speaker pair width choices for the ambisonics decoder, each with display text.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    public enum AmbisonicsDecoderSpeakerPairWidth
    {
        [Description("Normal")]
        Normal = 0,
        [Description("Narrow")]
        Narrow = 1,
        [Description("Wide")]
        Wide = 2,
    }
}
