using System.Linq;

namespace PRIRORA.NetworkTypes.Constants
{
    /// <summary>
    /// All values are in decibels.
    /// </summary>
    public static class GainConstants
    {
        /// <summary>
        /// The lowest level when a fader is considered "closed", i.e.
        /// on the demarcation between the gain being applied or no gain being applied at all.
        /// </summary>
        public const double FaderClosedDB = -10000.0;

        /// <summary>
        /// Lowest level fader can be opened from closed to.
        /// </summary>
        public const double MinOnDB = -85.0;

        /// <summary>
        /// Lowest fader level for normal system operation.
        /// </summary>
        public const double MinFaderOpenDB = -50.0;

        /// <summary>
        /// Highest fader level for normal system operation.
        /// </summary>
        public const double MaxConsoleFaderDB = 10.0;
    }
}
