/*
 * Wraps a list of full event descriptions so they can travel as one message over either
 * serializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    public class EventListValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly List<EventValueEventArgs> m_eventList;

        public EventListValueEventArgs(List<EventValueEventArgs> cueList)
        {
            // Keeps the caller's list by reference, so later changes to it show through EventList;
            // a null argument leaves the list null.
            m_eventList = cueList;
        }

        public EventListValueEventArgs()
        {
            // Starts with an empty list, so objects built this way never expose null.
            m_eventList = new List<EventValueEventArgs>();
        }

        public List<EventValueEventArgs> EventList => m_eventList;
    }
}
