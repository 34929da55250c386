using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Proxy form of a card entry, with the same serial and host surface fields.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class KvmCardProxyValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Instantiates a new Instance of this class
        /// </summary>
        /// <param name="serial">The serial number of the hosting surface</param>
        /// <param name="surfaceId">The User Id of the hosting surface</param>
        public KvmCardProxyValueEventArgs(string serial, short surfaceId)
        {
            Serial = serial;
            HostSurfaceId = surfaceId;
        }

        public KvmCardProxyValueEventArgs() { }

        [DataMember]
        [ProtoMember(1)]
        public string Serial { get; private set; }

        [DataMember]
        [ProtoMember(2)]
        public short HostSurfaceId { get; private set; }
    }
}
