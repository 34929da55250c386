/*
 * Base event args holding a list of tablet connections. Each constructor leaves Connections
 * non-null: an empty list, a one-item list or a copy of the given sequence.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.TabletBridge
{
    [DataContract]
    [ProtoContract]
    [ProtoInclude(100, typeof(TabletCommandValueEventArgs))]
    public class TabletDataValueEventArgs : ValueEventArgs
    {
        public TabletDataValueEventArgs()
        {
            Connections = new List<TabletConnectionData>();
        }

        public TabletDataValueEventArgs(TabletConnectionData connectionData)
        {
            Connections = new List<TabletConnectionData>() { connectionData };
        }

        public TabletDataValueEventArgs(IEnumerable<TabletConnectionData> connectionDatas)
        {
            Connections = new List<TabletConnectionData>(connectionDatas);
        }

        [DataMember()]
        [ProtoMember(1)]
        public List<TabletConnectionData> Connections { get; set; }
    }
}
