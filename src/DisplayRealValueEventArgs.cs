/*
 * Real-value event that carries a second number, EffectiveValue, alongside the inherited value. It
 * adds the number as protobuf field 1, prints it in ToString, and includes it in type-strict
 * equality and hashing.
 */
namespace PRIRORA.NetworkTypes
{
    using System;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [ProtoContract, DataContract]
    public class DisplayRealValueEventArgs : RealValueEventArgs
    {
        [ProtoMember(1), DataMember]
        public readonly double EffectiveValue;

        public DisplayRealValueEventArgs(double realValue, double effectiveValue)
            : base(realValue)
        {
            EffectiveValue = effectiveValue;
        }

        public DisplayRealValueEventArgs()
            : base()
        {
        }

        public override string ToString()
        {
            return base.ToString() + " (" + EffectiveValue + ")";
        }

        #region Equality
        public bool Equals(DisplayRealValueEventArgs other)
        {
            if (other == null) return false;
            if (other.GetType() != GetType()) return false;

            // double.Equals treats two NaN values as equal, unlike ==, so NaN effective values
            // still compare equal. The inherited fields are then compared by the base class.
            return EffectiveValue.Equals(other.EffectiveValue) && base.Equals(other);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this)) return true;
            return Equals(obj as DisplayRealValueEventArgs);
        }

        public override int GetHashCode()
        {
            return EffectiveValue.GetHashCode() ^ base.GetHashCode();
        }
        #endregion

    }
}
