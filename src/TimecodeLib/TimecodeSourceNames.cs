/*
 * Flags timecode sources as single bits, so they combine; for example, RS422 | LTC is 0x0005.
 */
using System;

namespace PRIRORA.NetworkTypes.TimecodeLib
{
    [Flags]
    public enum TimecodeSourceNames
    {
        RS422 = 0x0001,

        MTC = 0x0002,

        LTC = 0x0004,

        Internal = 0x0008,
    }
}
