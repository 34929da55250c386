/*
 * Wraps one TimeFromTimecode in event args, and adds flag helpers for TimecodeSourceNames that
 * work bit by bit on its underlying value.
 */
using System.Linq;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.TimecodeLib
{
    [DataContract]
    [ProtoContract]
    public class TimecodeValueEventArgs : ValueEventArgs
    {
        [ProtoMember(1)]
        [DataMember()]
        readonly TimeFromTimecode m_timecode;

        public TimecodeValueEventArgs(TimeFromTimecode timecode)
        {
            m_timecode = timecode;
        }

        public TimecodeValueEventArgs()
        {
        }

        public TimeFromTimecode Timecode
        {
            get { return m_timecode; }
        }
    }

    public static class TimecodeSourceNamesHelper
    {
        /// <summary>
        /// x &amp; (x - 1) clears the lowest set bit, so the result is zero only when at most one
        /// bit is set. For example, 4 &amp; 3 is 0 and gives true, 6 &amp; 5 is 4 and gives false,
        /// and 0 also gives true.
        /// </summary>
        public static bool HasSingleValue(this TimecodeSourceNames frameRate)
        {
            return (frameRate & (frameRate - 1)) == 0;
        }

        /// <summary>
        /// True when every bit of requestedValue is also set in the receiver, so a zero
        /// requestedValue always gives true.
        /// </summary>
        public static bool HasValue(this TimecodeSourceNames frameRate,TimecodeSourceNames requestedValue)
        {
            return (requestedValue & frameRate) == requestedValue;
        }

        /// <summary>
        /// sourceToCheck must equal one declared member exactly, so an undeclared combination
        /// fails. All of its bits must also be set in allowedSources.
        /// </summary>
        public static bool ValidSourceToSet(this TimecodeSourceNames sourceToCheck, TimecodeSourceNames allowedSources)
        {
            if (!((TimecodeSourceNames[])System.Enum.GetValues(typeof(TimecodeSourceNames))).Contains(sourceToCheck))
                return false;
            if (!allowedSources.HasValue(sourceToCheck))
                return false;
            
            return true;
        }
            
    }
}
