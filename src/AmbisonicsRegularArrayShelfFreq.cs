using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Different level shelf centre frequencies we have to offer.
    /// </summary>
    public enum AmbisonicsRegularArrayShelfFreq
    {
        /// <summary>
        /// Numeric values are indices, not frequencies. For example, 500Hz is 1.
        /// </summary>
        [Description("400Hz")]
        Centre400Hz = 0,
        [Description("500Hz")]
        Centre500Hz = 1,
        [Description("600Hz")]
        Centre600Hz = 2,
        [Description("700Hz")]
        Centre700Hz = 3,
    }
}
