/*
 * Wraps a single boolean as a value event. Shared True and False instances are available through a
 * factory method. The display text is On or Off, and equality is strict about runtime type.
 */
namespace PRIRORA.NetworkTypes
{
    using System;
    using System.Runtime.Serialization;
    using ProtoBuf;

    /// <summary>
    /// ProtoInclude tag 100 lets protobuf round-trip the InverseTileBitmapDisplayValueEventArgs
    /// subclass through this base type.
    /// </summary>
    [ProtoContract, DataContract]
    [ProtoInclude(100, typeof(InverseTileBitmapDisplayValueEventArgs))]
    public class BoolValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Protobuf field 1. The protected parameterless constructor leaves it false until
        /// deserialization fills it.
        /// </summary>
        [ProtoMember(1), DataMember]
        private readonly bool m_boolValue;

        protected BoolValueEventArgs()
        {
        }

        public BoolValueEventArgs(bool boolValue)
        {
            m_boolValue = boolValue;
        }

        public static readonly BoolValueEventArgs True = new BoolValueEventArgs(true);
        public static readonly BoolValueEventArgs False = new BoolValueEventArgs(false);

        public static BoolValueEventArgs GetBoolValueEventArgs(bool boolValue)
        {
            // Returns one of the two shared instances, so repeated calls with the same value give
            // the same reference.
            return boolValue ? True : False;
        }

        public bool BoolValue
        {
            get { return m_boolValue; }
        }

        public override string ToString()
        {
            return base.ToString() + " " + m_boolValue;
        }

        public override string ToDisplayString()
        {
            return m_boolValue ? "On" : "Off";
        }

        #region Equality
        public bool Equals(BoolValueEventArgs other)
        {
            if (other == null) return false;
            // A subclass instance never equals a plain BoolValueEventArgs, even when both hold the
            // same flag.
            if (other.GetType() != GetType()) return false;

            return m_boolValue.Equals(other.m_boolValue);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this)) return true;

            return Equals(obj as BoolValueEventArgs);
        }

        public override int GetHashCode()
        {
            // Maps false to 0 and true to 1.
            return Convert.ToInt32(m_boolValue);
        }
        #endregion
    }
}
