/*
 * Wraps a list of per-adapter IP settings as a serializable payload, exposed read-only. The
 * parameterless constructor supplies an empty list.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    public class IpSettingsListValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private List<IpSettingsValueEventArgs> m_ipSettingsValueList; 

        public IpSettingsListValueEventArgs() : this(new List<IpSettingsValueEventArgs>())
        {
        }

        /// <summary>
        /// The list is kept by reference, not copied.
        /// </summary>
        public IpSettingsListValueEventArgs(List<IpSettingsValueEventArgs> ipSettingsValueList)
        {
            m_ipSettingsValueList = ipSettingsValueList;
        }
        public IReadOnlyList<IpSettingsValueEventArgs> AdapterSettingsData
        {
            // Each read returns a fresh read-only wrapper over the same list.
            get { return m_ipSettingsValueList.AsReadOnly(); }
        }
    }
}
