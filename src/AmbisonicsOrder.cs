using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Order of ambisonics signal.
    /// </summary>
    public enum AmbisonicsOrder
    {
        /// <summary>
        /// Zero-based: First is 0 and Second is 1, so the numeric value is the order minus one.
        /// </summary>
        [Description("1st")]
        First = 0,
        [Description("2nd")]
        Second = 1,
    }
}
