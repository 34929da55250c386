using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// This class is used to communicate a status message to a remote server.
    /// </summary>
    [ProtoContract]
    [DataContract]
    public class RemoteServerCommandData : RemoteMachineCommandData
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="machine">The machine 'this' server is operating on.</param>
        /// <param name="cmd">THe command for this server across the network.</param>
        /// <param name="name">A string/friendly name of this command.</param>
        public RemoteServerCommandData(RemoteMachineData machine, ServerConnectivityCommand cmd, string name) : base(machine)
        {
            ConnectionCommand = cmd;
            Name = name;
        }

        /// <summary>
        /// Parameterless constructor for the serializers.
        /// </summary>
        public RemoteServerCommandData(){}
        [DataMember]
        [ProtoMember(1)]
        public ServerConnectivityCommand ConnectionCommand { get; private set; }
        /// <summary>
        /// Serialized with the rest of the message and not included in any ToString.
        /// </summary>
        [DataMember]
        [ProtoMember(2)]
        public string ConnectionPassword { get; set; }
    }

}
