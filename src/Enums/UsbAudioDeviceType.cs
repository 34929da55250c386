using System.ComponentModel;

namespace PRIRORA.NetworkTypes.Enums
{
    /// <summary>
    /// Unknown is zero, so any attached device not recognised stays Unknown.
    /// </summary>
    public enum UsbAudioDeviceType
    {
        /// <summary>
        /// Device is attached, but not recognised as an PRIRORA device
        /// </summary>
        Unknown,
        /// <summary>
        /// PRIRORA device: PRIRORA 12
        /// </summary>
        [Description("PRIRORA 12")]
        Prirora12
    }
}
