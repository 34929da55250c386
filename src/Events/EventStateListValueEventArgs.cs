/*
 * Wraps a list of event and module states so they can travel as one message over either
 * serializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    public class EventStateListValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly List<EventStateValueEventArgs> m_states;

        public EventStateListValueEventArgs(List<EventStateValueEventArgs> stateList)
        {
            // Keeps the caller's list by reference; a null argument leaves States null.
            m_states = stateList;
        }

        public EventStateListValueEventArgs()
        {
            // Starts empty, so objects built this way never expose null.
            m_states = new List<EventStateValueEventArgs>();
        }

        public List<EventStateValueEventArgs> States => m_states;
    }
}
