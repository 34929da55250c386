/*
 * Abstract base for the settings of an event's source or destination module, holding the routing
 * ids, creation type, enabled flag and state that both share. ProtoInclude tags 100 and 101 and
 * the matching KnownType attributes let both serializers write and rebuild the concrete subtype
 * where this base type is declared. Each concrete class names its settings class through
 * SettingsClassName.
 */
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.EventManagement.Display;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    [ProtoInclude(100, typeof(EventSourceSettingsValueEventArgs))]
    [ProtoInclude(101, typeof(EventDestinationSettingsValueEventArgs))]
    [KnownType(typeof(EventSourceSettingsValueEventArgs))]
    [KnownType(typeof(EventDestinationSettingsValueEventArgs))]
    public abstract class EventModuleSettingsValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly int m_eventRoutingId;

        /// <summary>
        /// Protected, so subclasses can read the module routing id and creation type directly.
        /// </summary>
        [DataMember]
        [ProtoMember(2)]
        protected readonly int m_moduleRoutingId;

        [DataMember]
        [ProtoMember(3)]
        protected readonly ModuleCreationType m_creationType;

        [DataMember]
        [ProtoMember(4)]
        private readonly bool m_isEnabled;

        [DataMember]
        [ProtoMember(5)]
        private readonly bool m_state;

        protected EventModuleSettingsValueEventArgs(int eventRoutingId, int moduleRoutingId, 
            bool isEnabled, bool state, ModuleCreationType creationType)
        {
            m_eventRoutingId = eventRoutingId;
            m_moduleRoutingId = moduleRoutingId;
            m_isEnabled = isEnabled;
            m_state = state;
            m_creationType = creationType;
        }

        /// <summary>
        /// Each concrete type returns a fixed name, for example "CueEventSourceSettings" for cue
        /// sources.
        /// </summary>
        public abstract string SettingsClassName { get; }

        public int EventRoutingId => m_eventRoutingId;
        public int ModuleRoutingId => m_moduleRoutingId;
        public ModuleCreationType CreationType => m_creationType;
        public bool IsEnabled => m_isEnabled;
        public bool State => m_state;
        
        /// <summary>
        /// Only subclasses can reach it, because the class is abstract; parameterless subclass
        /// constructors chain to it implicitly.
        /// </summary>
        public EventModuleSettingsValueEventArgs() { }
    }
}
