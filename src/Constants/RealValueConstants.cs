/*
 * Treats any double beyond ±1e11 as infinite. MapPseudoInfinityToInfinity turns such values into
 * real infinities, and the three extension methods test a value by mapping it first.
 */
namespace PRIRORA.NetworkTypes.Constants
{
    using System;

    /// <summary>
    /// Utility extensions for real number values within application network messages.
    /// </summary>
    public static class RealValueConstants
    {
        /// <summary>
        /// Representation of 1e+12, inexact but able to be transmitted
        /// without unmarshaling exceptions.
        /// </summary>
        public const double PseudoInfinityValue = 1e+12;
        /// <summary>
        /// The threshold sits a factor of ten below the transmitted 1e12, so values between 1e11
        /// and 1e12 also count as infinite.
        /// </summary>
        public const double PseudoInfinityThreshold = 1e+11;
        public const double NegativePseudoInfinityValue = -PseudoInfinityValue;
        public const double NegativePseudoInfinityThreshold = -PseudoInfinityThreshold;

        /// <summary>
        /// The comparisons are strict, so exactly 1e11 stays finite while 1.5e11 becomes positive
        /// infinity. A real infinity is already past the threshold and comes back unchanged. NaN
        /// fails both tests and is returned as is, so IsPseudoInfinity(NaN) is false.
        /// </summary>
        public static double MapPseudoInfinityToInfinity(double value)
        {
            if (value > PseudoInfinityThreshold)
            {
                return Double.PositiveInfinity;
            }
            if (value < NegativePseudoInfinityThreshold)
            {
                return Double.NegativeInfinity;
            }
            return value;
        }

        public static bool IsPseudoInfinity(this double value)
        {
            return Double.IsInfinity(MapPseudoInfinityToInfinity(value));
        }

        public static bool IsPositivePseudoInfinity(this double value)
        {
            return Double.IsPositiveInfinity(MapPseudoInfinityToInfinity(value));
        }

        public static bool IsNegativePseudoInfinity(this double value)
        {
            return Double.IsNegativeInfinity(MapPseudoInfinityToInfinity(value));
        }
    }
}
