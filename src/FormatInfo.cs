/*
 * Pairs a FormatId with a display name and a short display name, all readonly and serialized by
 * DataContract and protobuf-net. Equality needs the same runtime type, ordinal equality of both
 * names and equal FormatIds, and GetHashCode XORs the hashes of those three fields; NumComponents
 * reads through to the FormatId.
 */
using ProtoBuf;
using System;
using System.Runtime.Serialization;
using System.Text;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class FormatInfo
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly string m_displayName;

        [DataMember]
        [ProtoMember(2)]
        private readonly string m_shortDisplayName;

        [DataMember]
        [ProtoMember(3)]
        private readonly FormatId m_formatId;

        public FormatInfo(string displayName, string shortDisplayName, FormatId formatId)
        {
            m_displayName = displayName;
            m_shortDisplayName = shortDisplayName;
            m_formatId = formatId;
        }

        public FormatInfo() { }

        public string DisplayName => m_displayName;

        public string ShortDisplayName => m_shortDisplayName;

        public FormatId FormatId => m_formatId;

        /// <summary>
        /// Reads through m_formatId, which the parameterless constructor leaves null.
        /// </summary>
        public int NumComponents => m_formatId.NumComponents;

        public bool Equals(FormatInfo other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            if (other.GetType() != this.GetType())
            {
                return false;
            }

            // Names compare ordinally, so "Hd" and "HD" differ; the FormatId comparison runs last.
            return m_displayName.Equals(other.m_displayName, StringComparison.Ordinal)
                && m_shortDisplayName.Equals(other.m_shortDisplayName, StringComparison.Ordinal)
                && m_formatId.Equals(other.m_formatId);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as FormatInfo);
        }

        public override int GetHashCode()
        {
            return m_displayName.GetHashCode() ^ m_shortDisplayName.GetHashCode() ^ m_formatId.GetHashCode();
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Shows the long name with the component count from the FormatId, so name "Main" with
            // 2 components gives "Main (2)"; the short name is not shown.
            stringBuilder.Append(DisplayName).Append(" (").Append(NumComponents).Append(")");

            return stringBuilder.ToString();
        }
    }
}
