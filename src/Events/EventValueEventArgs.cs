/*
 * Describes an event in full: identity, name, type, trigger, enabled flag and state. It also holds
 * the source and destination lists, whether those lists may be changed, the source and destination
 * types that may be added, and the tally source id. The main constructor always starts with empty
 * source and destination lists, which callers fill through Sources and Destinations afterwards.
 * The two available-type lists are stored by reference as passed.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    public class EventValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly int m_uniqueId;

        [DataMember]
        [ProtoMember(2)]
        private readonly int m_routingId;

        [DataMember]
        [ProtoMember(3)]
        private readonly string m_name;

        [DataMember]
        [ProtoMember(4)]
        private readonly EventType m_type;

        [DataMember]
        [ProtoMember(5)]
        private readonly List<EventSourceValueEventArgs> m_sources;

        [DataMember]
        [ProtoMember(6)]
        private readonly List<EventDestinationValueEventArgs> m_destinations;

        /// <summary>
        /// Flags carried with the event; this class does not itself block changes to the lists.
        /// </summary>
        [DataMember]
        [ProtoMember(7)]
        private readonly bool m_canAlterSources;

        [DataMember]
        [ProtoMember(8)]
        private readonly bool m_canAlterDestinations;

        [DataMember]
        [ProtoMember(9)]
        private readonly List<EventSourceType> m_availableEventSourceTypes;
        
        [DataMember]
        [ProtoMember(10)]
        private readonly List<EventDestinationType> m_availableEventDestinationTypes;

        [DataMember]
        [ProtoMember(11)]
        private readonly EventTriggerType m_triggerType;

        // This is a unique id for the source generating the tally.
        [DataMember]
        [ProtoMember(12)]
        private readonly int m_eventTallySourceId;

        /// <summary>
        /// Enabled flag and current state travel beside the settings, so one message carries both
        /// configuration and live status.
        /// </summary>
        [DataMember]
        [ProtoMember(13)]
        private readonly bool m_isEnabled;

        [DataMember]
        [ProtoMember(14)]
        private readonly bool m_state;

        public EventValueEventArgs(int uniqueId, int routingId, string name, EventType type, EventTriggerType triggerType, bool isEnabled, 
            bool state, bool canAlterSources, bool canAlterDestinations,
            List<EventSourceType> availableEventSourceTypes, List<EventDestinationType> availableEventDestinationTypes, int eventTallySourceId)
        {
            m_uniqueId = uniqueId;
            m_routingId = routingId;
            m_name = name;
            m_type = type;
            m_triggerType = triggerType;
            m_isEnabled = isEnabled;
            m_state = state;
            // Sources and destinations are not constructor arguments; they start empty here and
            // are added through the list properties.
            m_sources = new List<EventSourceValueEventArgs>();
            m_destinations = new List<EventDestinationValueEventArgs>();
            m_canAlterSources = canAlterSources;
            m_canAlterDestinations = canAlterDestinations;
            // These two lists are kept by reference, so a null argument leaves them null, unlike
            // with the parameterless constructor.
            m_availableEventSourceTypes = availableEventSourceTypes;
            m_availableEventDestinationTypes = availableEventDestinationTypes;
            m_eventTallySourceId = eventTallySourceId;
        }

        /// <summary>
        /// All four lists start empty, so none is null after this constructor.
        /// </summary>
        public EventValueEventArgs()
        {
            m_destinations = new List<EventDestinationValueEventArgs>();
            m_sources = new List<EventSourceValueEventArgs>();
            m_availableEventSourceTypes = new List<EventSourceType>();
            m_availableEventDestinationTypes = new List<EventDestinationType>();
        }

        public int UniqueId => m_uniqueId;
        public int RoutingId => m_routingId;
        public string Name => m_name;
        public EventType Type => m_type;

        /// <summary>
        /// These return the stored lists themselves, which is how callers add sources and
        /// destinations after construction.
        /// </summary>
        public List<EventSourceValueEventArgs> Sources => m_sources;
        public List<EventDestinationValueEventArgs> Destinations => m_destinations;

        public bool CanAlterSources => m_canAlterSources;
        public bool CanAlterDestinations => m_canAlterDestinations;
        /// <summary>
        /// Declared as IEnumerable, so callers get a read-only view type over the stored lists.
        /// </summary>
        public IEnumerable<EventSourceType> AvailableEventSourceTypes => m_availableEventSourceTypes;
        public IEnumerable<EventDestinationType> AvailableEventDestinationTypes => m_availableEventDestinationTypes;
        public EventTriggerType TriggerType => m_triggerType;
        public int EventTallySourceId => m_eventTallySourceId;
        public bool IsEnabled => m_isEnabled;
        public bool State => m_state;
    }
}
