/*
 * Lists video frame formats with explicit numbers from 1 to 22, each with a display label. No
 * member is 0, so default(VideoFormat) holds a value that matches none of them.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    public enum VideoFormat
    {
        /// <summary>
        /// Members ending in DF pair with fractional-rate labels, e.g. Prog1080_30DF shows as
        /// 1080p/29.97 while Prog1080_30 shows 1080p/30. Numbers are not grouped by resolution:
        /// Prog1080_25 is 12 and PAL50 is 13.
        /// </summary>
        [Description("PAL23.98")]
        PAL24DF = 1,
        [Description("PAL24")]
        PAL24 = 2,
        [Description("PAL25")]
        PAL25 = 3,
        [Description("NTSC")]
        NTSC30DF = 4,
        [Description("720p/23.98")]
        Prog720_24DF = 5,
        [Description("720p/24")]
        Prog720_24 = 6,
        [Description("720p/25")]
        Prog720_25 = 7,
        [Description("720p/29.97")]
        Prog720_30DF = 8,
        [Description("720p/30")]
        Prog720_30 = 9,
        [Description("1080p/23.98")]
        Prog1080_24DF = 10,
        [Description("1080p/24")]
        Prog1080_24 = 11,
        [Description("1080p/25")]
        Prog1080_25 = 12,
        [Description("PAL50")]
        PAL50 = 13,
        [Description("NTSC59.94")]
        NTSC60DF = 14,
        [Description("1080p/29.97")]
        Prog1080_30DF = 15,
        [Description("1080p/30")]
        Prog1080_30 = 16,
        [Description("720p 50")]
        Prog720_50 = 17,
        [Description("720p/59.94")]
        Prog720_60DF = 18,
        [Description("720p/60")]
        Prog720_60 = 19,
        [Description("1080p/50")]
        Prog1080_50 = 20,
        [Description("1080p/59.94")]
        Prog1080_60DF = 21,
        [Description("1080p/60")]
        Prog1080_60 = 22,
    }
}
