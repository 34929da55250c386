/*
 * Carries a three-level map of crossfade settings, keyed by AssignerRegularity, then AutoSection,
 * then an int, with an optional id and a refresh flag. The message can be serialized by both
 * DataContractSerializer and protobuf-net, using ProtoMember field numbers 1 to 3.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class CrossfadeFilterValueEventArgs : ValueEventArgs
    {
        [ProtoMember(1)]
        [DataMember]
        private int? m_uniqueId;

        [ProtoMember(2)]
        [DataMember]
        private Dictionary<AssignerRegularity, Dictionary<AutoSection, Dictionary<int, CrossfadeSettings>>> m_settings;

        [DataMember]
        [ProtoMember(3)]
        private Boolean m_refreshDataTable;

        /// <summary>
        /// protobuf-net builds the object through this constructor. Decoded entries are therefore
        /// added to an empty map, so a message with no entries comes back as an empty dictionary,
        /// not a null one.
        /// </summary>
        private CrossfadeFilterValueEventArgs()
        {
            m_settings = new Dictionary<AssignerRegularity, Dictionary<AutoSection, Dictionary<int, CrossfadeSettings>>>();
        }

        public CrossfadeFilterValueEventArgs(Dictionary<AssignerRegularity, Dictionary<AutoSection, Dictionary<int, CrossfadeSettings>>> settings, int? uniqueId = null, bool refreshDataTable = false)
        {
            // The caller's map is kept by reference, so changes the caller makes later show up in
            // this message.
            m_settings = settings;
            m_uniqueId = uniqueId;
            m_refreshDataTable = refreshDataTable;
        }

        public Dictionary<AssignerRegularity, Dictionary<AutoSection, Dictionary<int, CrossfadeSettings>>> Settings
        {
            get { return m_settings; }
        }

        public int? UniqueId
        {
            get { return m_uniqueId; }
            set { m_uniqueId = value; }
        }

        public Boolean RefreshDataTable
        {
            get { return m_refreshDataTable; }
        }
    }
}
