/*
 * Holds a timecode as a single frame count from 00:00:00:00 and does not keep the frame rate.
 * Every constructor and Set therefore need a CFrameRate to turn hours, minutes, seconds and frames
 * into that count, and ToString or ToMilliseconds need one to turn it back through
 * TimeFromTimecode. Set clips each field to its range and moves nonexistent drop-frame labels to
 * the previous valid frame before computing the count. Equality, hashing, ordering and comparison
 * use only the frame count, so equal counts taken at different rates are equal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.OutputActionLib;
using PRIRORA.NetworkTypes.InputActionLib;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes.TimecodeLib
{
    [ProtoContract]
    [DataContract]
    public class Timecode : ICloneable,IInputActionData, IOutputActionData, IComparable
    {
        [ProtoMember(1)]
        [DataMember()]
        private int m_frameNumber;

        /// <summary>
        /// Private, so outside code must supply a frame rate. An instance made through this
        /// constructor has frame number 0.
        /// </summary>
        private Timecode()
        {
        }

        public Timecode(CFrameRate frameRate, byte hours,byte minutes, byte seconds, byte frames)
        {
            PriroraAssert.Assert(frameRate!=null);
            Set(frameRate, hours, minutes, seconds, frames);
        }

        /// <summary>
        /// Accepts at most 11 characters in four colon-separated parts, such as 01:02:03:04.
        /// Convert.ToByte throws for a part that is not a number from 0 to 255. Values within that
        /// range but beyond a field's limit are clipped by Set.
        /// </summary>
        public Timecode(CFrameRate frameRate, string timeAsString)
        {
            PriroraAssert.Assert(frameRate != null);
            var parts = timeAsString.Split(new[] {':'});

            if (timeAsString.Length > 11 || parts.Length != 4)
            {
                throw new ArgumentException(
                    "Invalid Timecode format. Time must be colon delimted time of form HH:MM:SS:FF", "timeAsString");
            }

            Set(frameRate, Convert.ToByte(parts[0], System.Globalization.CultureInfo.InvariantCulture), Convert.ToByte(parts[1], System.Globalization.CultureInfo.InvariantCulture), Convert.ToByte(parts[2], System.Globalization.CultureInfo.InvariantCulture),
                Convert.ToByte(parts[3], System.Globalization.CultureInfo.InvariantCulture));
        }


        public IEnumerable<int> Numbers
        {
            get
            {
                yield return 1;
            }
        }

        public int FrameNumber { get { return m_frameNumber; } }

        /// <summary>
        /// Replaces the stored frame count. The frame rate is used only for this calculation and is
        /// not kept.
        /// </summary>
        public void Set(CFrameRate frameRate, byte hours, byte minutes, byte seconds, byte frames)
        {
            ValidateTimecode(frameRate, hours, minutes, seconds, frames);
        }

        private static byte Clip(byte val, byte limit)
        {
            if (val <= limit)
                return val;
            return limit;
        }

        /// <summary>
        /// Clips hours to 23, minutes and seconds to 59, and frames to FrameRate - 1, which is 24
        /// at 25 fps.
        /// </summary>
        private void ValidateTimecode(CFrameRate frameRate, byte hours, byte minutes, byte seconds, byte frames)
        {
            hours = Clip(hours, 23);
            minutes = Clip(minutes, 59);
            seconds = Clip(seconds, 59);
            frames = Clip(frames, (byte) (frameRate.FrameRate-1));

            //cannot have drop frames when the digit ends in a zero
            if (frameRate.IsDropFrame && minutes % 10 != 0)
            {
                // In a drop-frame minute not divisible by 10, second 0 has no labels for frames
                // below DropFramesPerMin, so such a time moves to the last frame of the previous
                // minute. Because minutes is not a multiple of 10 here, it is at least 1 and
                // cannot wrap.
                if(seconds ==0 && frames < frameRate.DropFramesPerMin)
                {
                    minutes--;
                    seconds = 59;
                    frames = (byte)(frameRate.FrameRate-1);
                }
            }

            FrameNumberFromTime(frameRate, hours, minutes, seconds, frames);
        }

        /// <summary>
        /// Counts frames as if no labels were skipped, then removes DropFramesPerMin for each
        /// minute not divisible by 10. With FrameRate 30 and 2 dropped, 00:10:00:00 gives 18000 - 2
        /// * (10 - 1) = 17982.
        /// </summary>
        private void FrameNumberFromTime(CFrameRate frameRate, byte hours, byte minutes, byte seconds, byte frames)
        {
            m_frameNumber = frameRate.FrameRate * 60 * 60 * hours + frameRate.FrameRate * 60 * minutes + frameRate.FrameRate * seconds +  frames;
            //Subtract dropped frames
            if (frameRate.IsDropFrame)
            {
                var numDropped = frameRate.DropFramesPerMin;
                var totalMinutes = 60 * hours + minutes;
                m_frameNumber -= numDropped * (totalMinutes - totalMinutes / 10);
            }
        }

        /// <summary>
        /// Has no upper limit, while BackOneFrame stops at 0, so stepping back never makes the
        /// count negative.
        /// </summary>
        public void ForwardOneFrame()
        {
            m_frameNumber++;
        }

        public void BackOneFrame()
        {
            if (m_frameNumber == 0)
                return;
            m_frameNumber--;
        }
        
        /// <summary>
        /// Overrides default implementation to check if objects have same underlying types and contents     
        /// and for a bit of efficiency
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (obj == null)
            {
                return false;
            }

            // If parameter cannot be cast to Timecode return false.
            Timecode p = obj as Timecode;
            if ((object)p == null)
            {
                return false;
            }

            // Return true if the fields match:
            return this == p;
        }

        /// <summary>
        /// Matches the == operator: true for the same reference or the same frame count, and false
        /// for null.
        /// </summary>
        public bool Equals(Timecode p)
        {
            // If parameter is null return false:
            if ((object)p == null)
            {
                return false;
            }

            // Optimization for a common success case.
            if (ReferenceEquals(this, p))
                return true;

            // Return true if the fields match:
            return (FrameNumber == p.FrameNumber);
        }
       
        /// <summary>
        /// Uses the frame count, the only value Equals compares, so equal timecodes hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return FrameNumber.GetHashCode();
        }

        /// <summary>
        /// Copies the single int field, so the clone moves independently of this instance.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Override the default == check for value comparison
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool operator ==(Timecode a, Timecode b)
        {
            if (ReferenceEquals(a, b))
                return true;

            if ((object)a == null || (object)b == null)
                return false;

            return a.FrameNumber == b.FrameNumber ;
        }

        public static bool operator !=(Timecode a, Timecode b)
        {
            return !(a ==b);
        }

        /// <summary>
        /// Two null references count as equal and therefore as &gt;= and &lt;=. A single null makes
        /// every ordering operator return false.
        /// </summary>
        public static bool operator >=(Timecode a, Timecode b)
        {
            if (ReferenceEquals(a, b))
                return true;

            if ((object)a == null || (object)b == null)
                return false;

            if(a == b || a> b)
                return true;

            return false;
        }
        
        public static bool operator <=(Timecode a, Timecode b)
        {
            if (ReferenceEquals(a, b))
                return true;

            if ((object)a == null || (object)b == null)
                return false;

            if(a == b || a < b)
                return true;

            return false;
        }
        
        public static bool operator >(Timecode a, Timecode b)
        {
            if ((object)a == null || (object)b == null)
                return false;

            return a.FrameNumber > b.FrameNumber;
        }
        
        public static bool operator <(Timecode a, Timecode b)
        {
            if ((object)a == null || (object)b == null)
                return false;

            return a.FrameNumber < b.FrameNumber;
        }
        
        /// <summary>
        /// Returns the difference of the frame counts, so the sign orders timecodes by count. A
        /// null or non-Timecode argument ranks this instance higher.
        /// </summary>
        public int CompareTo(object obj)
        {
            // If other is not a valid object reference, this instance is greater.
            if (obj == null) return 1;

            // The comparison depends on the comparison of
            // the underlying frame numbers.
            var other = obj as Timecode;
            if (other == null) return 1;
            return FrameNumber - other.FrameNumber;
        }

        /// <summary>
        /// Convert the TC to time in milliseconds taking account of frame rate
        /// </summary>
        /// <param name="frameRate"></param>
        /// <returns></returns>
        public int ToMilliseconds(CFrameRate frameRate)
        {
            return new TimeFromTimecode(frameRate, this).ToMilliseconds();
        }

        /// <summary>
        /// Always formats at 25 frames per second; ToString(eFrameRate) formats at another rate.
        /// </summary>
        public override string ToString()
        {
            return new TimeFromTimecode(new CFrameRate(eFrameRate.FPS25), this).ToString();
        }

        public string ToString(eFrameRate frameRate)
        {
            return new TimeFromTimecode(new CFrameRate(frameRate), this).ToString();
        }

        #region serialization

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context) { }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context) { }
        #endregion
    }
}
