/*
 * Recognised Windows versions, with Unknown as the default 0.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    public enum WindowsVersion
    {
        [Description("Unknown")]
        Unknown,
        [Description("Windows 10")]
        Windows10,
    }
}
