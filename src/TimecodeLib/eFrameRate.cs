/*
 * Flags frame rates as single bits, with None (0, shown as "Unknown") meaning that no rate is set.
 * Each rate has its own bit, so rates can be combined; for example, FPS25 | FPS30 is 0x0006.
 */
using System;
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.TimecodeLib
{
    [Flags]
    public enum eFrameRate
    {
        [Description("Unknown")]
        None = 0x0000,

        [Description("24fps")]
        FPS24 = 0x0001,

        [Description("PAL")]
        FPS25 = 0x0002,

        [Description("NTSC NDF")]
        FPS30 = 0x0004,

        [Description("24fps DF")]
        FPS24df = 0x0008,

        [Description("PAL DF")]
        FPS25df = 0x0010,

        [Description("NTSC DF")]
        FPS30df = 0x0020,
    }
}
