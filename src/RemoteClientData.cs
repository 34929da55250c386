using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// This class is a specialisation of RemoteMachineData for clients.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class RemoteClientData : RemoteMachineData
    {
        public RemoteClientData()
        {
            
        }

        /// <summary>
        /// Protobuf tag 1 here is separate from the base type's tag 1 because the subtype is
        /// written in its own nested message.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        public string UserName { get; set; }
    }

}
