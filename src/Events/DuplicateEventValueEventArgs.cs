/*
 * Carries one event id, passed to the base class, and adds no fields. The parameterless
 * constructor serves deserialization.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract, ProtoContract]
    public class DuplicateEventValueEventArgs : EventCmdValueEventArgs
    {
        public DuplicateEventValueEventArgs(int eventUniqueId) : base(eventUniqueId)
        {
        }

        public DuplicateEventValueEventArgs()
        {
        }
    }
}
