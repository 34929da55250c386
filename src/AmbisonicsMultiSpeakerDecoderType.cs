using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// The type of multi speaker decoder
    /// </summary>
    public enum AmbisonicsMultiSpeakerDecoderType
    {
        /// <summary>
        /// Index values only; keep them stable for stored data.
        /// </summary>
        [Description("Emigrator")]
        Emigrator = 0,
        [Description("Decopro")]
        Decopro = 1,
        [Description("Wigware")]
        Wigware = 2,
    }
}
