/*
 * Sets a physical port's protocol, with None shown as "Not Set".
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.IODevice
{
    public enum PhysicalPortMode
    {
        [Description("Not Set")] None,
        [Description("Blacklight II")] Blacklight,
        [Description("X-Light")] XLight,
    }
}
