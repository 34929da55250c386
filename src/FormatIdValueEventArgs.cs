/*
 * Carries one FormatId as an event value, with equality and display text built on that FormatId.
 * Equals needs the same runtime type and then defers to FormatId.Equals, and GetHashCode uses the
 * FormatId's hash so the two agree.
 */
using ProtoBuf;
using System.Runtime.Serialization;
using System.Text;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class FormatIdValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly FormatId m_formatIdValue;

        public FormatIdValueEventArgs(FormatId formatId)
        {
            m_formatIdValue = formatId;
        }

        public FormatIdValueEventArgs() { }

        public FormatId FormatIdValue => m_formatIdValue;

        public bool Equals(FormatIdValueEventArgs other)
        {
            if (other == null)
            {
                return false;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return m_formatIdValue.Equals(other.m_formatIdValue);
        }

        public override bool Equals(object obj)
        {
            // The reference check sits only in the object overload; the typed Equals goes straight
            // to the type and FormatId comparison.
            if (ReferenceEquals(obj, this))
            {
                return true;
            }
            return Equals(obj as FormatIdValueEventArgs);
        }

        public override int GetHashCode()
        {
            return m_formatIdValue.GetHashCode();
        }

        public override string ToString()
        {
            return (new StringBuilder(base.ToString()))
                .Append(" ")
                .Append(m_formatIdValue.ToString())
                .ToString();
        }

        public override string ToDisplayString()
        {
            // Shows only the format name, without the component count that ToString adds.
            return m_formatIdValue.Name;
        }
    }
}
