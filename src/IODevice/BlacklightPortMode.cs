/*
 * Sets what a Blacklight port connects to, with a Description text for each. None, shown as "Not
 * Set", is 0, and TempestOcp is shown as "Live Console".
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.IODevice
{
    public enum BlacklightPortMode
    {
        [Description("Not Set")]
        None,

        [Description("BLII Concentrator")]
        Concentrator,

        [Description("Net I/O BLII Bridge")]
        BlacklightBridge,

        [Description("X-Light Bridge")]
        XLightBridge,

        [Description("Live Console")]
        TempestOcp
    }
}
