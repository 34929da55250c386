/*
 * Reports the on or off state of one module of an event by adding a module id to the event-level
 * state in the base class. The abstract class is split into source and destination subtypes, which
 * add no data and only tell the two kinds apart. ProtoInclude tags 100 and 101 let protobuf-net
 * restore the right subtype.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    [ProtoInclude(100, typeof(EventSourceStateValueEventArgs))]
    [ProtoInclude(101, typeof(EventDestinationStateValueEventArgs))]
    [KnownType(typeof(EventSourceStateValueEventArgs))]
    [KnownType(typeof(EventDestinationStateValueEventArgs))]
    public abstract class EventModuleStateValueEventArgs : EventStateValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly int m_moduleUniqueId;

        /// <summary>
        /// The event id and state go to the base class; only the module id is kept here.
        /// </summary>
        protected EventModuleStateValueEventArgs(int eventUniqueId, int moduleUniqueId, bool state)
            : base(eventUniqueId, state)
        {
            m_moduleUniqueId = moduleUniqueId;
        }

        public int ModuleUniqueId => m_moduleUniqueId;

        protected EventModuleStateValueEventArgs() {}
    }

    /// <summary>
    /// Marks the module as an event source; it has no data of its own.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class EventSourceStateValueEventArgs : EventModuleStateValueEventArgs
    {
        public EventSourceStateValueEventArgs(int eventUniqueId, int moduleUniqueId, bool state)
            : base(eventUniqueId, moduleUniqueId, state) {}

        public EventSourceStateValueEventArgs() { }
    }

    /// <summary>
    /// Marks the module as an event destination; it has no data of its own.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class EventDestinationStateValueEventArgs : EventModuleStateValueEventArgs
    {

        public EventDestinationStateValueEventArgs(int eventUniqueId, int moduleUniqueId, bool state)
            : base(eventUniqueId, moduleUniqueId, state) {}

        public EventDestinationStateValueEventArgs() {}
    }
}
