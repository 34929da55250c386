using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    // This enum is the UI Model's enumeration for the FFT lengths available.
    // A wrapper is required to convert between what Pulse has (a int) and what is
    // supported in Control Room, hence the string "names" behind the enums.

    public enum TfAnalyserFftLength
    {
        /// <summary>
        /// The ordinal matches the exponent minus seven, for example Fft128 is 0 for 2^7 and Fft1K
        /// is 3 for 2^10.
        /// </summary>
        [Description("128")]
        Fft128,
        [Description("256")]
        Fft256,
        [Description("512")]
        Fft512,
        [Description("1k")]
        Fft1K,
        [Description("2k")]
        Fft2K,
        [Description("4k")]
        Fft4K,
        [Description("8k")]
        Fft8K,
        [Description("16k")]
        Fft16K,
        [Description("32k")]
        Fft32K,
        [Description("64k")]
        Fft64K,
        [Description("128k")]
        Fft128K,
        [Description("256k")]
        Fft256K,
        [Description("512k")]
        Fft512K
    }
}
