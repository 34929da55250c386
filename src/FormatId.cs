/*
 * Identifies a format by a name and a component count, as a readonly value serialized by
 * DataContract and protobuf-net. Equality needs the same runtime type, an ordinal name match and
 * equal counts, and GetHashCode uses those two fields so equal instances hash alike; NoFormatId is
 * one shared instance with an empty name and zero components.
 */
using ProtoBuf;
using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class FormatId : ICloneable
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly string m_name;

        [DataMember]
        [ProtoMember(2)]
        private readonly int m_numComponents;

        private FormatId() { }

        public FormatId(string name, int numComponents)
        {
            m_name = name;
            m_numComponents = numComponents;
        }

        public static readonly FormatId NoFormatId = new FormatId("", 0);

        public string Name => m_name;

        public int NumComponents => m_numComponents;

        public bool Equals(FormatId other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // Requires the exact same runtime type, so a derived instance never equals a base one
            // even with matching fields.
            if (other.GetType() != this.GetType())
            {
                return false;
            }

            return m_name.Equals(other.m_name, System.StringComparison.Ordinal)
                && m_numComponents == other.m_numComponents;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as FormatId);
        }

        public override int GetHashCode()
        {
            // XORs the name's hash with the count; a count of 3, for example, flips the low two
            // bits of the name's hash.
            return m_name.GetHashCode() ^ m_numComponents;
        }

        public object Clone()
        {
            return MemberwiseClone();
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Prints the name and then the count in parentheses, using invariant culture: name "X"
            // with 3 components gives "X (3)".
            stringBuilder.Append(this.Name).Append(" (").Append(this.NumComponents.ToString(CultureInfo.InvariantCulture)).Append(")");

            return stringBuilder.ToString();
        }
    }
}
