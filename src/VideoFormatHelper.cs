/*
 * Maps a video format to its timecode frame rate. Formats not listed return null, so callers must
 * handle the missing case.
 */
using PRIRORA.NetworkTypes.TimecodeLib;

namespace PRIRORA.NetworkTypes
{
    public static class VideoFormatHelper
    {
        public static eFrameRate? GetFrameRate(this VideoFormat videoFormat)
        {
            switch (videoFormat)
            {
                case VideoFormat.PAL24:
                case VideoFormat.Prog720_24:
                case VideoFormat.Prog1080_24:
                    return eFrameRate.FPS24;

                // The 50 variants map to FPS25 just as the 60 variants below map to FPS30, so each
                // doubled rate shares the rate of its half.
                case VideoFormat.PAL25:
                case VideoFormat.Prog720_25:
                case VideoFormat.Prog1080_25:
                case VideoFormat.PAL50:
                case VideoFormat.Prog720_50:
                case VideoFormat.Prog1080_50:
                    return eFrameRate.FPS25;

                case VideoFormat.Prog720_30:
                case VideoFormat.Prog1080_30:
                case VideoFormat.Prog720_60:
                case VideoFormat.Prog1080_60:
                    return eFrameRate.FPS30;

                // Drop-frame variants map to the separate df rates, and the 60 drop-frame formats
                // also fold into FPS30df.
                case VideoFormat.PAL24DF:
                case VideoFormat.Prog720_24DF:
                case VideoFormat.Prog1080_24DF:
                    return eFrameRate.FPS24df;

                case VideoFormat.NTSC30DF:
                case VideoFormat.Prog720_30DF:
                case VideoFormat.NTSC60DF:
                case VideoFormat.Prog1080_30DF:
                case VideoFormat.Prog720_60DF:
                case VideoFormat.Prog1080_60DF:
                    return eFrameRate.FPS30df;
                    
                default:
                    return null;
            }
        }
    }
}
