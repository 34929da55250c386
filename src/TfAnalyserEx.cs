/*
 * Checks an FFT length against the Fft1K to Fft256K range and computes 128 times 2 to the enum's
 * value in samples; value 3 gives 1024.
 */
using System;

namespace PRIRORA.NetworkTypes
{
    public static class TfAnalyserEx
    {
        public static bool IsPermittedIrFftLength(this TfAnalyserFftLength fftLen)
        {
            return TfAnalyserFftLength.Fft1K <= fftLen && fftLen <= TfAnalyserFftLength.Fft256K;
        }

        public static int LengthInSamples(this TfAnalyserFftLength fftLen)
        {
            return 128 * (int) Math.Pow(2, (int) fftLen);
        }
    }
}
