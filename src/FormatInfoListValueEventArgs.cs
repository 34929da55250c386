/*
 * Carries a list of FormatInfo values as an event value. The constructor copies the incoming
 * sequence, and FormatInfos returns a new copy on each read, so callers can't change the stored
 * list through either.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    public class FormatInfoListValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly System.Collections.Generic.List<FormatInfo> m_formatInfos;

        public FormatInfoListValueEventArgs(System.Collections.Generic.IEnumerable<FormatInfo> formatInfos)
        {
            m_formatInfos = new System.Collections.Generic.List<FormatInfo>(formatInfos);
        }

        public FormatInfoListValueEventArgs()
        {
            m_formatInfos = new System.Collections.Generic.List<FormatInfo>();
        }

        public System.Collections.Generic.List<FormatInfo> FormatInfos => new System.Collections.Generic.List<FormatInfo>(m_formatInfos);

        public override string ToString()
        {
            // Joins each FormatInfo's "display name (count)" text with commas after the base text.
            return $"{base.ToString()} {string.Join(", ", FormatInfos)}";
        }
    }
}
