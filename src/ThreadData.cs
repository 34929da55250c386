/*
 * Protobuf record of a thread's timing: average and maximum time for its computes and for all
 * work, with value equality, a matching hash and a member-wise Clone.
 */
using ProtoBuf;
using System;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    public class ThreadData : ICloneable
    {
        public ThreadData()
        {
        }

        [ProtoMember(1)]
        public float ComputesAverageTime { get; set; }

        [ProtoMember(2)]
        public float ComputesMaxTime { get; set; }

        [ProtoMember(3)]
        public float AllAverageTime { get; set; }

        [ProtoMember(4)]
        public float AllMaxTime { get; set; }

        protected bool Equals(ThreadData other)
        {
            // Uses float.Equals rather than ==, so NaN equals NaN and Equals stays consistent with
            // GetHashCode.
            return ComputesAverageTime.Equals(other.ComputesAverageTime) && ComputesMaxTime.Equals(other.ComputesMaxTime) && AllAverageTime.Equals(other.AllAverageTime) && AllMaxTime.Equals(other.AllMaxTime);
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type check, so a derived instance never equals a plain ThreadData.
            if (obj.GetType() != GetType()) return false;
            return Equals((ThreadData) obj);
        }

        public object Clone()
        {
            // All four members are floats, so this copy shares nothing with the source.
            return new ThreadData()
            {
                ComputesAverageTime = ComputesAverageTime, ComputesMaxTime = ComputesMaxTime, AllAverageTime = AllAverageTime, AllMaxTime = AllMaxTime
            };
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starts from the first float's hash and folds in the rest by multiplying by 397,
                // then XOR-ing.
                var hashCode = ComputesAverageTime.GetHashCode();
                hashCode = (hashCode * 397) ^ ComputesMaxTime.GetHashCode();
                hashCode = (hashCode * 397) ^ AllAverageTime.GetHashCode();
                hashCode = (hashCode * 397) ^ AllMaxTime.GetHashCode();
                return hashCode;
            }
        }
    }
}
