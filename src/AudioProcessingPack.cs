/*
 * Audio processing packs. Values 0 to 5 carry short Description labels, while Live and MonoColours
 * have none.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    public enum AudioProcessingPack
    {
        [Description("None")]
        None = 0,
        [Description("P1")]
        Pack1 = 1,
        [Description("P2")]
        Pack2 = 2,
        [Description("P3")]
        Pack3 = 3,
        [Description("P4")]
        Pack4 = 4,
        [Description("P5")]
        Pack5 = 5,
        Live = 6,
        MonoColours = 7,
    }
}
