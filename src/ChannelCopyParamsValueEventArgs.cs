/*
 * Holds the AutoSection list that parameterises a channel copy, in serializable form.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    public class ChannelCopyParamsValueEventArgs : ValueEventArgs
    {
        [ProtoMember(1), DataMember]
        private  List<AutoSection> m_autoSections;
        public ChannelCopyParamsValueEventArgs(List<AutoSection> autoSections)
        {
            m_autoSections = autoSections;
        }
        /// <summary>
        /// Starts with an empty list so AutoSections is not null after default construction.
        /// </summary>
        public ChannelCopyParamsValueEventArgs()
        {
            m_autoSections = new List<AutoSection>();
        }
        /// <summary>
        /// Returns the live list, so callers can add or remove sections directly.
        /// </summary>
        public List<AutoSection> AutoSections => m_autoSections;
    }
}
