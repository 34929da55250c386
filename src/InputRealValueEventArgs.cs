/*
 * Extends a real-valued event value with a linking mode. The base class holds the number, and this
 * class adds one serialized field. The mode takes part in equality, hashing and the debug string.
 */
using System.Runtime.Serialization;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoBuf.ProtoContract]
    public class InputRealValueEventArgs : RealValueEventArgs
    {
        [DataMember]
        [ProtoBuf.ProtoMember(1)] // RealValueEventArgs 10
        private readonly RealValueLinkingMode m_linkingMode;

        public InputRealValueEventArgs(double realValue, RealValueLinkingMode linkingMode)
            : base(realValue)
        {
            m_linkingMode = linkingMode;
        }

        public InputRealValueEventArgs()
            : base()
        {
        }

        public RealValueLinkingMode LinkingMode
        {
            get
            {
                return m_linkingMode;
            }
        }

        public override string ToString()
        {
            return base.ToString() + " (Linking: " +
                    LinkingMode.ToDescription() + ")";
        }

        public bool Equals(InputRealValueEventArgs other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The number is compared by the base class, so two instances are equal only when both
            // the number and the mode match.
            return base.Equals(other) && LinkingMode.Equals(other.LinkingMode);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as InputRealValueEventArgs);
        }

        public override int GetHashCode()
        {
            // XOR folds the mode's integer value into the base hash; equal instances give equal
            // hashes because both parts match.
            return (int)LinkingMode ^ base.GetHashCode();
        }
    }
}
