/*
 * Where the ambisonics decoder sends its output: multi-speaker, binaural or crosstalk-cancelled,
 * each with display text.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    public enum AmbisonicsDecoderOutputTarget
    {
        [Description("Multi-Speaker")]
        MultiSpeaker = 0,
        [Description("Binaural")]
        Binaural = 1,
        [Description("Crosstalk Cancelled")]
        CrosstalkCancelled = 2,
    }
}
