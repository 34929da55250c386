using System.Globalization;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// This class is used to communicate a status message to a remote client.
    /// </summary>
    [ProtoContract]
    [DataContract]
    public class RemoteClientCommandData : RemoteMachineCommandData
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="data">The client data that describes 'this' client.</param>
        /// <param name="cmd">The command for the remote client.</param>
        /// <param name="descriptiveName">A friendly description of this command.</param>
        public RemoteClientCommandData(RemoteMachineData data, ClientConnectionCommand cmd, string
            descriptiveName) : base(data)
        {
            ConnectionCommand = cmd;
            Name = descriptiveName;
        }

        /// <summary>
        /// Parameterless constructor for the serializers.
        /// </summary>
        public RemoteClientCommandData(){}
        /// <summary>
        /// Private setter; only the constructor or a deserializer sets the command.
        /// </summary>
        [ProtoMember(1)]
        [DataMember]
        public ClientConnectionCommand ConnectionCommand { get; private set; }
        /// <summary>
        /// Left null by the constructor unless set afterwards.
        /// </summary>
        [ProtoMember(2)]
        [DataMember]
        public int? SlotAssignmentIndex
        {
            get;
            set;
        }

        /// <summary>
        /// A missing slot prints as "null".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} cmd={1} slot={2}", base.ToString(), 
                ConnectionCommand,
                SlotAssignmentIndex.HasValue ? SlotAssignmentIndex.Value.ToString(CultureInfo.InvariantCulture) : "null");
        }
    }
}
