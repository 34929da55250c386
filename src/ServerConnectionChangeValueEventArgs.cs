/*
 * Carries a server IP address and a connectivity command as a serializable payload. The
 * parameterless constructor leaves the address null and the command at its enum default.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class ServerConnectionChangeValueEventArgs : ValueEventArgs
    {
        public ServerConnectionChangeValueEventArgs()
        {
            
        }
        [DataMember]
        [ProtoMember(1)]
        public string ServerIpAddress { get; set; }

        [ProtoMember(2)]
        [DataMember]
        public ServerConnectivityCommand Command { get; set; }
    }

}
