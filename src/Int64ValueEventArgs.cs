/*
 * Carries one 64-bit integer as an event value, with equality and hashing based on that number.
 * The default constructor leaves 0 for serializers to fill.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoBuf.ProtoContract]
    public class Int64ValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoBuf.ProtoMember(1)]
        public readonly Int64 IntValue;

        public Int64ValueEventArgs(Int64 intValue)
        {
            IntValue = intValue;
        }

        public Int64ValueEventArgs()
        {
        }

        public override string ToString()
        {
            return base.ToString() + " " + IntValue;
        }

        public override string ToDisplayString()
        {
            // Invariant culture keeps culture-specific formatting out of the text; -42 gives
            // "-42".
            return IntValue.ToString(CultureInfo.InvariantCulture);
        }

        public bool Equals(Int64ValueEventArgs other)
        {
            if (ReferenceEquals(null, other)) { return false; }
            // The exact type check keeps a derived instance from equalling a base instance.
            if (other.GetType() != GetType()) { return false; }
            return IntValue.Equals(other.IntValue);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) { return true; }
            return Equals(obj as Int64ValueEventArgs);
        }

        public override int GetHashCode()
        {
            // Int64.GetHashCode combines the high and low 32 bits, so values that differ only
            // above bit 31 still get different hashes.
            return IntValue.GetHashCode();
        }
    }
}
