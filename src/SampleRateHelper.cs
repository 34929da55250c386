/*
 * Maps SampleRate values to rates in hertz through a table indexed by the enum's integer value,
 * converts a hertz value back to the enum, and builds display legends.
 */
using System;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes
{
    public static class SampleRateHelper
    {
        /// <summary>
        /// Position matters: entry i is the rate for the SampleRate whose integer value is i, so
        /// the table order must follow the enum.
        /// </summary>
        private static readonly double[] s_rate = new double[]
        {
            1,
            48000,
            96000,
            32000,
            38400,
            44100,
            64000,
            88200,
            176400,
            192000
        };

        public static double Rate(this SampleRate sampleRate)
        {
            return s_rate[(int)sampleRate];
        }

        public static SampleRate? ConvertToSampleRate(double rateInHz)
        {
            for (int srIdx = 0; srIdx < s_rate.Length; srIdx++)
            {
                // double.Epsilon is the smallest positive double, so this is effectively an exact
                // match: 48000 gives enum value 1, while 48000.5 returns null.
                if (Math.Abs(s_rate[srIdx] - rateInHz) <= double.Epsilon)
                {
                    return (SampleRate)srIdx; 
                }
            }

            return null;
        }

        public static string[] ToLegends(this SampleRate sampleRate)
        {
            string[] result;
            if (sampleRate == SampleRate.NoneAvailable)
            {
                result = new[] {"None"};
            }
            else
            {
                result = new[] {sampleRate.ToShortDescription(), sampleRate.ToDescription()};
            }

            return result;
        }
    }
}
