using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Component oredering for ambisonics.
    /// </summary>
    public enum AmbisonicsComponentOrdering
    {
        /// <summary>
        /// Index value only; keep this numbering stable.
        /// </summary>
        [Description("FuMa")]
        FurseMalham = 0,
        [Description("ACN")]
        AmbisonicChannelNumber = 1,
    }
}
