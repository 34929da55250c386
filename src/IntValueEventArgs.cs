/*
 * Carries one 32-bit integer as an event value, with equality and hashing based on that number.
 * The default constructor leaves 0 for serializers to fill.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoBuf.ProtoContract]
    public class IntValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoBuf.ProtoMember(1)] // ValueEventArgs 10
        public readonly Int32 IntValue;

        public IntValueEventArgs(Int32 intValue)
        {
            IntValue = intValue;
        }

        public IntValueEventArgs()
        {
        }

        public override string ToString()
        {
            return base.ToString() + " " + IntValue;
        }

        public override string ToDisplayString()
        {
            return IntValue.ToString(CultureInfo.InvariantCulture);
        }

		public bool Equals(IntValueEventArgs other)
		{
			if (ReferenceEquals(null, other)) { return false; }
            // The exact type check keeps a derived instance from equalling a base instance.
            if (other.GetType() != GetType()) { return false; }
			return IntValue.Equals(other.IntValue);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(this, obj)) { return true; }
			return Equals(obj as IntValueEventArgs);
		}

		public override int GetHashCode()
		{
			// The int is its own hash code: 7 hashes to 7, so equal values always hash the same.
			return IntValue;
		}
	}
}
