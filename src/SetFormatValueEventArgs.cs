/*
 * Carries a FormatId to set along with an AttemptToAllocateDsp flag, both readonly and serialized
 * as members 1 and 2; the flag defaults to true when the constructor omits it. Equality needs the
 * same runtime type, equal FormatIds and equal flags, and GetHashCode combines the same two
 * values.
 */
using ProtoBuf;
using System.Runtime.Serialization;
using System.Text;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class SetFormatValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly FormatId m_formatIdValue;

        [DataMember]
        [ProtoMember(2)]
        private readonly bool m_attemptToAllocateDsp;

        public SetFormatValueEventArgs(FormatId formatId, bool attemptToAllocateDsp = true)
        {
            m_formatIdValue = formatId;
            m_attemptToAllocateDsp = attemptToAllocateDsp;
        }

        public SetFormatValueEventArgs() { }

        public FormatId FormatIdValue => m_formatIdValue;

        public bool AttemptToAllocateDsp => m_attemptToAllocateDsp;

        public bool Equals(SetFormatValueEventArgs other)
        {
            if (other == null)
            {
                return false;
            }

            if (other.GetType() != this.GetType())
            {
                return false;
            }

            return m_formatIdValue.Equals(other.m_formatIdValue)
                && m_attemptToAllocateDsp == other.m_attemptToAllocateDsp;
        }

        public override bool Equals(object obj)
        {
            // Only the object overload takes the reference-equality shortcut; the typed overload
            // always compares fields.
            if (ReferenceEquals(obj, this))
            {
                return true;
            }
            return Equals(obj as SetFormatValueEventArgs);
        }

        public override int GetHashCode()
        {
            // XORs the FormatId hash with the flag's hash, which is 1 for true and 0 for false, so
            // the same format with the flag on and off hashes differently.
            return m_formatIdValue.GetHashCode() ^ m_attemptToAllocateDsp.GetHashCode();
        }

        public override string ToString()
        {
            // Produces the base text, the FormatId's "name (count)" form and the flag, as in "...
            // X (3) DSP: True".
            return (new StringBuilder(base.ToString()))
                .Append(" ")
                .Append(m_formatIdValue)
                .Append(" DSP: ")
                .Append(m_attemptToAllocateDsp)
                .ToString();
        }

        public override string ToDisplayString()
        {
            return m_formatIdValue.Name;
        }
    }
}
