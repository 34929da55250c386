/*
 * Carries only an event id and a source id, both passed to the base class, and has no fields of
 * its own. The parameterless constructor serves deserialization.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract, ProtoContract]
    public class DeleteEventSourceValueEventArgs : EventSourceCmdValueEventArgs
    {
        public DeleteEventSourceValueEventArgs(int eventUniqueId, int sourceUniqueId)
            : base(eventUniqueId, sourceUniqueId)
        {
        }

        public DeleteEventSourceValueEventArgs()
        {
        }
    }
}
