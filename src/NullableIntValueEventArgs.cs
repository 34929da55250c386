/*
 * Carries an optional int as an event value. Equality separates a missing value from 0, even
 * though both hash the same. The default constructor starts with no value.
 */
using System;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoBuf.ProtoContract]
    public class NullableIntValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoBuf.ProtoMember(1)]
        public readonly int? NullableIntValue;

        public NullableIntValueEventArgs()
        {
            NullableIntValue = null;
        }

        public NullableIntValueEventArgs(int? nullableIntValue)
        {
            NullableIntValue = nullableIntValue;
        }

        public override string ToString()
        {
            // A missing value adds nothing after the space.
            return base.ToString() + " " + NullableIntValue;
        }

        public override string ToDisplayString()
        {
            // Example: a missing value shows "-", and 5 shows "5".
            if (!NullableIntValue.HasValue) { return "-"; }
            return NullableIntValue.ToString();
        }

        public bool Equals(NullableIntValueEventArgs other)
        {
            if (ReferenceEquals(null, other)) { return false; }
            if (other.GetType() != GetType()) { return false; }
            // Nullable equality treats two missing values as equal and a missing value as unequal
            // to 0.
            return NullableIntValue.Equals(other.NullableIntValue);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) { return true; }
            return Equals(obj as NullableIntValueEventArgs);
        }

        public override int GetHashCode()
        {
            // A missing value hashes like 0; the two still differ under Equals, which hash codes
            // allow.
            return NullableIntValue ?? 0;
        }
    }
}
