/*
 * A server-to-client message that pairs a slot assignment command with a slot number, serializable
 * by both DataContract and protobuf. The parameterless constructor leaves the command at its
 * default and the number at 0 for the serializers.
 */
namespace PRIRORA.NetworkTypes.Connectivity
{
    using System.Runtime.Serialization;

    using ProtoBuf;

    [DataContract]
    [ProtoContract]
    public class ServerToClientSlotAssignmentValueEventArgs : ValueEventArgs
    {
        public ServerToClientSlotAssignmentValueEventArgs(SlotAssignmentCommand assignment, int slotNumber)
        {
            this.SlotNumber = slotNumber;
            this.SlotAssignmentCommand = assignment;
        }

        public ServerToClientSlotAssignmentValueEventArgs() { }

        [DataMember]
        [ProtoMember(1)]
        public SlotAssignmentCommand SlotAssignmentCommand { get; private set; }

        [DataMember]
        [ProtoMember(2)]
        public int SlotNumber { get; private set; }
    }
}
