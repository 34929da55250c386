/*
 * Carries a list of FormatId values as an event value. The constructor copies the incoming
 * sequence, and FormatIds returns a new copy on each read, so callers can't change the stored list
 * through either.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class FormatIdListValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly System.Collections.Generic.List<FormatId> m_formatIds;

        public FormatIdListValueEventArgs(System.Collections.Generic.IEnumerable<FormatId> formatIds)
        {
            m_formatIds = new System.Collections.Generic.List<FormatId>(formatIds);
        }

        public FormatIdListValueEventArgs()
        {
            m_formatIds = new System.Collections.Generic.List<FormatId>();
        }

        public System.Collections.Generic.List<FormatId> FormatIds => new System.Collections.Generic.List<FormatId>(m_formatIds);

        public override string ToString()
        {
            // Joins each FormatId's "name (count)" text with commas after the base text.
            return $"{base.ToString()} {string.Join(", ", FormatIds)}";
        }
    }
}
