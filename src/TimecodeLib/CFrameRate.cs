/*
 * Describes a timecode frame rate as a base rate of 24, 25 or 30 plus a drop-frame flag. From
 * these it works out frames per day and dropped frames per minute at construction. It converts to
 * and from the eFrameRate enum and compares by rate and flag. Helper extensions treat eFrameRate
 * as a set of bit flags.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.TimecodeLib
{
 #region framerate class

#region Frames per second class

    [ProtoContract]
    [DataContract]
    public class CFrameRate : ICloneable
    {
        /// <summary>
        /// Along with the base values, the derived counts are serialised too, so a deserialised
        /// instance has them without recomputing.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        private readonly int m_frameRate;

        [DataMember]
        [ProtoMember(2)]
        private readonly bool m_isDropFrame;

        [DataMember]
        [ProtoMember(3)]
        private int m_framesPerDay;

        [DataMember]
        [ProtoMember(4)]
        private int m_dropFramesPerMin;


        /// <summary>
        /// Built through the enum constructor, so the int constructor can fall back on it without
        /// recursion.
        /// </summary>
        public static readonly CFrameRate DefaultFrameRate = new CFrameRate(eFrameRate.FPS25);


        public CFrameRate(int frameRate, bool isDropFrame)
        {
            m_frameRate = frameRate;
            m_isDropFrame = isDropFrame;

            // Any rate other than 24, 25 or 30 is replaced by the default, and the caller's drop
            // flag is dropped too: (29, true) becomes 25 non-drop.
            switch(m_frameRate)
            {
                case 24:
                case 25:
                case 30:
                    break;
                default:
                    // assume invalid, set defaults
                    m_frameRate = DefaultFrameRate.FrameRate;
                    m_isDropFrame = DefaultFrameRate.IsDropFrame;
                    break;
            }
            CalcVariables();
        }

        /// <summary>
        /// Creates a frame rate from an <see cref="eFrameRate"/> value.
        /// </summary>
        public CFrameRate(eFrameRate frameRate)
        {
            // Unlike the int constructor, an unknown enum value throws instead of falling back.
            switch(frameRate)
            {
                case eFrameRate.FPS24:
                    m_frameRate = 24;
                    m_isDropFrame = false;
                    break;
                case eFrameRate.FPS25:
                    m_frameRate = 25;
                    m_isDropFrame = false;
                    break;
                case eFrameRate.FPS30:
                    m_frameRate = 30;
                    m_isDropFrame = false;
                    break;
                case eFrameRate.FPS24df:
                    m_frameRate = 24;
                    m_isDropFrame = true;
                    break;
                case eFrameRate.FPS25df:
                    m_frameRate = 25;
                    m_isDropFrame = true;
                    break;
                case eFrameRate.FPS30df:
                    m_frameRate = 30;
                    m_isDropFrame = true;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("frameRate");
            }
            CalcVariables();
        }
        
        ///  Used only by proto buffers, do not consume
        public CFrameRate()
        {

        }

        /// <summary>
        /// Gets the frame rate
        /// </summary>
        public int FrameRate
        {
            get { return m_frameRate; }
        }

        /// <summary>
        /// Gets whether it is drop frame
        /// </summary>
        public bool IsDropFrame
        {
            get { return m_isDropFrame; }
        }

        public int FramesPerDay
        {
            get { return m_framesPerDay; }
            private set { m_framesPerDay = value; }
        }

        public int DropFramesPerMin
        {
            get { return m_dropFramesPerMin; }
            private set { m_dropFramesPerMin = value; }
        }

        public double AsDouble()
        {
            if(!IsDropFrame)
            {
                return FrameRate;
            }
            else // NTSC drop frame
            {
                // Drop-frame rates are scaled by 1/1.001, so 30 DF gives about 29.97.
                return (FrameRate / 1.001);
            }
        }

        public eFrameRate ToEnum()
        {
            eFrameRate result;
            switch(FrameRate)
            {
                case 24:
                    result = IsDropFrame ? eFrameRate.FPS24df : eFrameRate.FPS24;
                    break;
                case 25:
                    result = IsDropFrame ? eFrameRate.FPS25df : eFrameRate.FPS25;
                    break;
                case 30:
                    result = IsDropFrame ? eFrameRate.FPS30df : eFrameRate.FPS30;
                    break;
                // Reached only when FrameRate isn't 24, 25 or 30, such as the zero left by the
                // parameterless constructor before deserialisation.
                default:
                    result = eFrameRate.FPS25;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Must run after the rate and flag are set, since it reads both through the properties.
        /// </summary>
        private void CalcVariables()
        {
            int framesPerSec = FrameRate;
            // At 30 fps this gives 30 × 86,400 = 2,592,000 frames.
            FramesPerDay = framesPerSec * 60 * 60 * 24;
            
            if(IsDropFrame)
            {                       
                // Case for NTSC Drop frame
                    
                DropFramesPerMin = (int)(Math.Round(framesPerSec * 0.066666)); // standard drop frame
                // 1296 is the 1440 minutes in a day less the 144 that fall on every tenth minute.
                // At 30 DF, 2 × 1296 = 2592 frames come off, leaving 2,589,408.
                FramesPerDay -= DropFramesPerMin * 1296;
            }           
        }

        public override string ToString()
        {
            return FrameRate + (IsDropFrame ? " DF" : "");
        }

        public override bool Equals(object obj)
        {
            if(obj == null)
            {
                return false;
            }
            CFrameRate p = obj as CFrameRate;
            if((object)p == null)
            {
                return false;
            }

            // The == operator compares the rate and the drop flag, not the derived counts.
            return (this == p);
        }

        public bool Equals(CFrameRate p)
        {
            return (this == p);
        }

        public override int GetHashCode()
        {
            // Equal rate and flag always give the same double, so the hash agrees with equality.
            return this.AsDouble().GetHashCode();
        }

        public object Clone()
        {
            // All fields are value types, so the shallow copy shares no state with the original.
            return MemberwiseClone();
        }

        public static bool operator ==(CFrameRate a, CFrameRate b)
        {
            // Checking references first also makes two nulls equal.
            if(ReferenceEquals(a,b))
            {
                return true;
            }

            if(((object)a == null) || ((object)b == null))
            {
                return false;
            }

            return (a.FrameRate == b.FrameRate && a.IsDropFrame == b.IsDropFrame);
        }

        public static bool operator !=(CFrameRate a, CFrameRate b)
        {
            return !(a == b);
        }
    }
  #endregion

#region eFrameRateHelper
    
    /// <summary>
    /// Provides support to bitwise eFrameRate.
    /// </summary>
    public static class eFrameRateHelper
    {
        public const eFrameRate Default = eFrameRate.FPS25;

        /// <summary>
        /// Determines if this frameRate holds a single framerate value.
        /// </summary>
        /// <returns>If only one framerate flag is set then returns true, else false.</returns>
        public static bool HasSingleValue(this eFrameRate frameRate)
        {
            // Clearing the lowest set bit leaves zero only when at most one bit was set; a value
            // with two bits set, such as 3, gives 2 and so false. Zero also returns true.
            return (frameRate & (frameRate - 1)) == 0;
        }

        /// <summary>
        /// Determines whether this framerate contains the requested framerate.
        /// </summary>
        /// <param name="frameRate">This framerate</param>
        /// <param name="requestedValue">Requested framerate</param>
        /// <returns>true if this framerate contains the requested framerate otherwise false.</returns>
        public static bool HasValue(this eFrameRate frameRate, eFrameRate requestedValue)
        {
            // True when every bit of requestedValue is present in frameRate; an empty
            // requestedValue always matches.
            return (requestedValue & frameRate) == requestedValue;
        }
    }
  #endregion 

 #endregion 
}
