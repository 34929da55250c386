using System;

namespace PRIRORA.UtilsLib
{
    public static class DoubleExtensions
    {
        /// <summary>
        /// Equal within a small tolerance scaled to the larger magnitude.
        /// </summary>
        public static bool ApproximatelyEquals(this double value, double other)
        {
            return Math.Abs(value - other) <= 1e-9 * Math.Max(1.0, Math.Max(Math.Abs(value), Math.Abs(other)));
        }
    }
}
