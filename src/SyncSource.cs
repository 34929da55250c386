/*
 * Clock sync sources, each given an explicit number so values stay fixed if members move; only
 * Adat has a display label.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    public enum SyncSource
    {
        Internal = 0,
        Word = 1,
        Aes = 2,
        VideoPal = 3,
        VideoNtsc = 4,
        Madi = 5,
        Ocp = 6,
        Blacklight = 7,
        Dante = 8,
        MadiOnBlacklight = 9,
        Video = 10,
        [Description("ADAT")]
        Adat = 11
    }
}
