/*
 * Splits a frame count into hours, minutes, seconds and frames at a given frame rate, then formats
 * that split or converts it to milliseconds. For drop-frame rates the constructor first adds back
 * the frame labels skipped in each minute. This makes the split match the labels Timecode removed
 * when it built the count; without it the two would disagree after the first minute. The fields
 * are readonly and are set only in the constructor.
 */
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes.TimecodeLib
{
    [DataContract]
    [ProtoContract]
    public class TimeFromTimecode
    {
        [ProtoMember(1)]
        [DataMember()]
        private readonly byte m_hours;
        [ProtoMember(2)]
        [DataMember()]
        private readonly byte m_minutes;
        [ProtoMember(3)]
        [DataMember()]
        private readonly byte m_seconds;
        [ProtoMember(4)]
        [DataMember()]
        private readonly byte m_frames;
        [ProtoMember(5)]
        [DataMember()]
        private readonly CFrameRate m_frameRate;

        public TimeFromTimecode(CFrameRate frameRate, Timecode timecode)
            :this(frameRate, timecode.FrameNumber)
        {
        }

        /// <summary>
        /// Example with FrameRate 30 and DropFramesPerMin 2. oneMinute is 1798 and tenMinutes is
        /// 17982. Frame 1800 lies in chunk 0 at offset 1800, which is past the first 2 frames, so 2
        /// * ((1800 - 2) / 1798) = 2 labels are added. That gives 1802, which splits into
        /// 00:01:00;02.
        /// </summary>
        public TimeFromTimecode(CFrameRate frameRate, int frameNumber)
        {
            m_frameRate = frameRate;

            int totalSeconds, totalMinutes;
            //ff = FRAMES % frame_rate
            //ss = (FRAMES / frame_rate) % 60
            //mm = ((FRAMES / frame_rate) / 60) %60
            //hh = ((FRAMES / frame_rate) / 60) / 60
            if(m_frameRate.IsDropFrame)
            {
                var dropFrames = m_frameRate.DropFramesPerMin;
                //number of frames per minute, minus the dropped frames
                var oneMinute = m_frameRate.FrameRate * 60 - dropFrames;
                //number of frames per 10 minutes, in which one minute keeps all its frames
                var tenMinutes = oneMinute * 10 + dropFrames;

                //work out how many 10 minute chunks there are
                var numTenMinChunks = frameNumber / tenMinutes;
                //work out how many frames into this chunk we are
                var framesIntoTenMinChunk = frameNumber % tenMinutes;
                //adjust the frame number to account for the dropped frames
                var framesAddedForDropped = dropFrames * 9 * numTenMinChunks;
                // Offsets no greater than dropFrames fall in the chunk's first, full minute, and
                // the guard keeps the subtraction from going below zero.
                if (framesIntoTenMinChunk > dropFrames)
                {
                    framesAddedForDropped += dropFrames * ((framesIntoTenMinChunk - dropFrames) / oneMinute);
                }

                frameNumber += framesAddedForDropped;
            }

            m_frames = (byte)(frameNumber % m_frameRate.FrameRate);

            totalSeconds = frameNumber / m_frameRate.FrameRate;
            m_seconds = (byte)(totalSeconds % 60);

            totalMinutes = frameNumber / m_frameRate.FrameRate / 60;
            m_minutes = (byte)(totalMinutes % 60);

            m_hours = (byte)(totalMinutes / 60);

        }

        public TimeFromTimecode()
        {
        }

        public byte Hours
        {
            get { return m_hours;}
        }
        public byte Minutes
        {
            get { return m_minutes;}
        }
        public byte Seconds
        {
            get { return m_seconds;}
        }
        public byte Frames
        {
            get { return m_frames;}
        }

        /// <summary>
        /// Frames become milliseconds through integer division. At FrameRate 25 each frame counts
        /// 40 ms, so 00:00:01:10 gives 1400; at 30 each frame counts 33 ms.
        /// </summary>
        public int ToMilliseconds()
        {
            return Hours * 60 * 60 * 1000 + Minutes * 60 * 1000 + Seconds * 1000 + Frames * (1000 / m_frameRate.FrameRate);
        }

        /// <summary>
        /// Gives HH:MM:SS:FF with two digits per field, using ';' before the frames for drop-frame
        /// rates.
        /// </summary>
        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}:{1}:{2}{3}{4}",
                Hours.ToString("D2", System.Globalization.CultureInfo.InvariantCulture),
                Minutes.ToString("D2", System.Globalization.CultureInfo.InvariantCulture),
                Seconds.ToString("D2", System.Globalization.CultureInfo.InvariantCulture),
                m_frameRate.IsDropFrame ? ";" : ":",
                Frames.ToString("D2", System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
