/*
 * Identifies a recorder by its regularity, regular number and index. It gives value equality and a
 * matching hash so instances can serve as dictionary keys. The properties are get-only and set in
 * the constructors, and None is a shared instance holding NotSet and two zeros.
 */
using ProtoBuf;
using System;

namespace PRIRORA.NetworkTypes.IODevice
{
    /// <summary>
    /// Encapsulates data needed to uniquely ID a recorder across network addresses
    /// This is enough information to identify a recorder in the Assigner after that metadata has been built
    /// Defines a hashcode and equivalence to allow it to be used as a key for a Map
    /// </summary>
    [ProtoContract]
    public class RecorderHostId
    {
        private RecorderHostId()
        {
        }

        public RecorderHostId(AssignerRegularity recorderRegularity, int recorderRegular, int recorderIndex)
        {
            RecorderRegularity = recorderRegularity;
            RecorderRegular = recorderRegular;
            RecorderIndex = recorderIndex;
        }

        /// <summary>
        /// Copy constructor; a null other throws NullReferenceException when its first property is
        /// read.
        /// </summary>
        public RecorderHostId(RecorderHostId other)
        {
            RecorderRegularity = other.RecorderRegularity;
            RecorderRegular = other.RecorderRegular;
            RecorderIndex = other.RecorderIndex;
        }

        [ProtoMember(1)]
        public AssignerRegularity RecorderRegularity { get; }

        [ProtoMember(2)]
        public int RecorderRegular { get; }

        [ProtoMember(3)]
        public int RecorderIndex { get; }

        public static readonly RecorderHostId None = new RecorderHostId(AssignerRegularity.NotSet, 0, 0);

        /// <summary>
        /// Example: if the regularity casts to 1, with regular 2 and index 3, then (397 ^ 2) = 399,
        /// 399 * 397 = 158403, and 158403 ^ 3 = 158400. Overflow wraps in the default unchecked
        /// context.
        /// </summary>
        public override int GetHashCode()
        {
            // https://stackoverflow.com/questions/263400/what-is-the-best-algorithm-for-an-overridden-system-object-gethashcode
            return (((int)RecorderRegularity * 397) ^ RecorderRegular) * 397 ^ RecorderIndex;
        }

        /// <summary>
        /// Two nulls are equal, and a null left equals only a null right; otherwise Equals decides.
        /// </summary>
        public static bool operator ==(RecorderHostId lhs, RecorderHostId rhs)
        {
            if (ReferenceEquals(lhs, null))
            {
                return ReferenceEquals(rhs, null);
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(RecorderHostId lhs, RecorderHostId rhs)
        {
            return !(lhs == rhs);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as RecorderHostId);
        }

        public bool Equals(RecorderHostId obj)
        {
            // For a non-null obj, the != check calls == with obj and null. That calls back into
            // Equals with null, which returns false at the null branch of ==, so the recursion
            // stops after one level.
            return (obj != null) &&
                (obj.RecorderRegularity == RecorderRegularity) &&
                (obj.RecorderRegular == RecorderRegular) &&
                (obj.RecorderIndex == RecorderIndex);
        }

        public override string ToString()
        {
            return $"{nameof(RecorderHostId)} {nameof(RecorderRegularity)} {RecorderRegularity}, {nameof(RecorderRegular)} {RecorderRegular}, {nameof(RecorderIndex)} {RecorderIndex}";
        }
    }
}
