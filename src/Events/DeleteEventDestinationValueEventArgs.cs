/*
 * Carries only an event id and a destination id, both passed to the base class, and has no fields
 * of its own. The parameterless constructor serves deserialization.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract, ProtoContract]
    public class DeleteEventDestinationValueEventArgs : EventDestinationCmdValueEventArgs
    {
        public DeleteEventDestinationValueEventArgs(int eventUniqueId, int destinationUniqueId)
            : base(eventUniqueId, destinationUniqueId)
        {
        }

        public DeleteEventDestinationValueEventArgs()
        {
        }
    }
}
