/*
 * Carries one adapter's identifier and its indicator-light value as an event payload that both
 * protobuf-net and DataContract serializers can read and write. The parameterless constructor
 * leaves both fields null. Callers fill them afterwards through the two setters, and Equals and
 * GetHashCode treat the pair as the object's identity.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    public class AdapterConnectionStatusLedValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private string m_adapterUniqueIdentifier;

        [DataMember]
        [ProtoMember(2)]
        private LedValueEventArgs m_ledValue;

        public AdapterConnectionStatusLedValueEventArgs()
        {
        }

        public string AdapterUniqueIdentifier => m_adapterUniqueIdentifier;
        public LedValueEventArgs LedValue => m_ledValue;

        /// <summary>
        /// This setter, together with SetAdapterIdentifier, is the only way outside serialization
        /// to fill the private fields, because the matching properties are read-only.
        /// </summary>
        public void SetLedValueEventArgs(LedValueEventArgs args)
        {
            m_ledValue = args;
        }

        public void SetAdapterIdentifier(string adapterIdentifier)
        {
            m_adapterUniqueIdentifier = adapterIdentifier;
        }
        public bool Equals(AdapterConnectionStatusLedValueEventArgs other)
        {
            if (other == null)
                return false;
            // An exact type match is required, so a derived instance never equals a base one and
            // Equals stays symmetric.
            if (other.GetType() != GetType())
                return false;
            // The static object.Equals returns true when both sides are null and otherwise defers
            // to the left value's own Equals.
            return Equals(m_adapterUniqueIdentifier, other.AdapterUniqueIdentifier)
                   && Equals(m_ledValue, other.LedValue);
        }

        public override bool Equals(object obj)
        {
            if (obj == this)
                return true;
            return Equals(obj as AdapterConnectionStatusLedValueEventArgs);
        }

        /// <summary>
        /// An identifier or indicator value that is still unset hashes as 0, as Equals accepts those
        /// nulls.
        /// </summary>
        public override int GetHashCode()
        {
            // Because the two hashes are multiplied, a null in either one makes the whole result
            // 0.
            return (AdapterUniqueIdentifier?.GetHashCode() ?? 0)
                   * (LedValue?.GetHashCode() ?? 0);
        }
        public override string ToString()
        {
            return string.Format("{0} {1}", AdapterUniqueIdentifier, LedValue);
        }

    }
}
