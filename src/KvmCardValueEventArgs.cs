/*
 * Identifies a card by a serial string and a host surface id held as a short, both set only
 * through the constructor or by serializers and sent as members 1 and 2.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class KvmCardValueEventArgs : ValueEventArgs
    {
        public KvmCardValueEventArgs(string serial, short surfaceId)
        {
            Serial = serial;
            HostSurfaceId = surfaceId;
        }

        public KvmCardValueEventArgs() { }

        [DataMember]
        [ProtoMember(1)]
        public string Serial { get; private set; }

        [DataMember]
        [ProtoMember(2)]
        public short HostSurfaceId { get; private set; }
    }
}
