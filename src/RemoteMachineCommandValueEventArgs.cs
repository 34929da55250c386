using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Wraps a single remote-machine command, including its concrete subtype, for transport.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class RemoteMachineCommandValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="cmd">A command to send a specific remote machine.</param>
        public RemoteMachineCommandValueEventArgs(RemoteMachineCommandData cmd)
        {
            // Stored as given; no null check.
            CommandData = cmd;
        }

        public RemoteMachineCommandValueEventArgs(){}
        /// <summary>
        /// Declared as the abstract base type; the ProtoInclude entries on it let the subtype
        /// survive serialization.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        public RemoteMachineCommandData CommandData { get; set; }
    }
}
