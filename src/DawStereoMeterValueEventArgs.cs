/*
 * Carries one snapshot of a stereo meter: level, peak and overload flag for each channel. The
 * values are set only through the constructor. Value equality and a matching hash cover all six
 * values, so two snapshots with identical readings compare equal.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract, DataContract]
    public class DawStereoMeterValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Parameters are grouped per channel, but the ProtoMember numbers alternate left and
        /// right; the serialized field order follows the numbers, not this parameter order.
        /// </summary>
        public DawStereoMeterValueEventArgs(
            int leftMeterLevel, int leftPeakLevel, bool leftOverloadActive, 
            int rightMeterLevel, int rightPeakLevel, bool rightOverloadActive)
        {
            LeftMeterLevel = leftMeterLevel;
            LeftPeakLevel = leftPeakLevel;
            LeftOverloadActive = leftOverloadActive;
            RightMeterLevel = rightMeterLevel;
            RightPeakLevel = rightPeakLevel;
            RightOverloadActive = rightOverloadActive;
        }

        public DawStereoMeterValueEventArgs()
        {
        }

        [DataMember, ProtoMember(1)]
        public int LeftMeterLevel { get; private set; }

        [DataMember, ProtoMember(2)]
        public int RightMeterLevel { get; private set; }

        [DataMember, ProtoMember(3)]
        public int LeftPeakLevel { get; private set; }

        [DataMember, ProtoMember(4)]
        public int RightPeakLevel { get; private set; }

        [DataMember, ProtoMember(5)]
        public bool LeftOverloadActive { get; private set; }

        [DataMember, ProtoMember(6)]
        public bool RightOverloadActive { get; private set; }

        public bool Equals(DawStereoMeterValueEventArgs other)
        {
            if (other == null)
            {
                return false;
            }

            // Requires an exact runtime type match, so a subclass snapshot never equals a base
            // one.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Every one of the six values must match; a change in a single overload flag makes the
            // snapshots unequal.
            return LeftMeterLevel.Equals(other.LeftMeterLevel) && RightMeterLevel.Equals(other.RightMeterLevel) &&
                   LeftPeakLevel.Equals(other.LeftPeakLevel) && RightPeakLevel.Equals(other.RightPeakLevel) &&
                   LeftOverloadActive.Equals(other.LeftOverloadActive) && RightOverloadActive.Equals(other.RightOverloadActive);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this))
            {
                return true;
            }

            return Equals(obj as DawStereoMeterValueEventArgs);
        }

        public override int GetHashCode()
        {
            // Folds each value in by multiplying the running hash by 397 and XORing, so swapping
            // left and right values usually changes the hash. A bool contributes 1 or 0, and
            // overflow wraps in an unchecked context.
            int hashCode = LeftMeterLevel;
            hashCode = (hashCode * 397) ^ RightMeterLevel;
            hashCode = (hashCode * 397) ^ LeftPeakLevel;
            hashCode = (hashCode * 397) ^ RightPeakLevel;
            hashCode = (hashCode * 397) ^ LeftOverloadActive.GetHashCode();
            hashCode = (hashCode * 397) ^ RightOverloadActive.GetHashCode();
            return hashCode;
        }
    }
}
