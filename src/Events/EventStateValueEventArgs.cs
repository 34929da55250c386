/*
 * Carries the on or off state of an event, keyed by its unique id. ProtoInclude tag 100 lets
 * module state subtypes travel where this type is declared, so one state list can mix event and
 * module states.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    [ProtoInclude(100, typeof(EventModuleStateValueEventArgs))]
    [KnownType(typeof(EventModuleStateValueEventArgs))]
    public class EventStateValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly int m_eventUniqueId;

        [DataMember]
        [ProtoMember(2)]
        private readonly bool m_state;

        /// <summary>
        /// The uniqueId argument is stored as the event's id and read back through EventUniqueId.
        /// </summary>
        public EventStateValueEventArgs(int uniqueId, bool state)
        {
            m_eventUniqueId = uniqueId;
            m_state = state;
        }

        public EventStateValueEventArgs() {}

        public int EventUniqueId => m_eventUniqueId;
        public bool State => m_state;
    }
}
