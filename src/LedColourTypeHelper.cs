/*
 * Maps each LedColourType to a 16-bit RGB565 value through a fixed table, exposed as an extension
 * method.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace PRIRORA.NetworkTypes
{
    public static class LedColourTypeHelper
    {
        /// <summary>
        /// Black and Transparent share the value 0, so the mapping cannot be reversed for those
        /// two.
        /// </summary>
        private static readonly Dictionary<LedColourType, UInt16> s_rgb565Colours = new Dictionary<LedColourType, ushort>
        {
            { LedColourType.Black, 0 },
            { LedColourType.White, 65535 },
            { LedColourType.Red, 63488 },
            { LedColourType.Green, 2016 },
            { LedColourType.Blue, 31 },
            { LedColourType.Magenta, 62366 },
            { LedColourType.Yellow, 63426 },
            { LedColourType.Cyan, 28671 },
            { LedColourType.Orange, 62698 },
            { LedColourType.Purple, 43838 },
            { LedColourType.SkyBlue, 40191 },
            { LedColourType.Pink, 64600 },
            { LedColourType.Lime, 40921 },
            { LedColourType.Transparent, 0 },
        };

        public static UInt16 ToRgb565(this LedColourType ledColour)
        {
            // A colour missing from the table makes the indexer throw KeyNotFoundException.
            return s_rgb565Colours[ledColour];
        }
    }
}
