using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// This class is a specialisation for remote servers within RemoteMachineData.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class RemoteServerData : RemoteMachineData
    {
        public RemoteServerData(){}

        [DataMember]
        [ProtoMember(1)]
        public string ModelName { get; set; }
        [ProtoMember(2)]
        [DataMember]
        public bool Connected { get; set; }
        /// <summary>
        /// Separate from Connected, so a server can be disconnected yet still waiting for a
        /// password.
        /// </summary>
        [DataMember]
        [ProtoMember(3)]
        public bool AwaitingPassword { get; set; }
    }

}
