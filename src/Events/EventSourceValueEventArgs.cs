/*
 * Describes one source attached to an event: its id, its type, whether it can be the tally, and
 * its settings. Settings is declared as the abstract source settings base, so the serializers
 * depend on that base's ProtoInclude and KnownType lists to carry the concrete settings subtype.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    public class EventSourceValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly int m_uniqueId;

        [DataMember]
        [ProtoMember(2)]
        private readonly EventSourceType m_type;

        [DataMember]
        [ProtoMember(3)]
        private readonly EventSourceSettingsValueEventArgs m_settings;

        [DataMember]
        [ProtoMember(4)]
        private readonly bool m_eventSourceCanBeTally;

        /// <summary>
        /// The settings object is stored as given, with no check that its subtype matches the type
        /// argument.
        /// </summary>
        public EventSourceValueEventArgs(int uniqueId, 
            EventSourceType type, 
            bool eventSourceCanBeTally,
            EventSourceSettingsValueEventArgs settings)
        {
            m_uniqueId = uniqueId;
            m_type = type;
            m_eventSourceCanBeTally = eventSourceCanBeTally;
            m_settings = settings;
        }

        public EventSourceValueEventArgs() {}

        public int UniqueId => m_uniqueId;
        public EventSourceType Type => m_type;
        public EventSourceSettingsValueEventArgs Settings => m_settings;
        public bool EventSourceCanBeTally => m_eventSourceCanBeTally;
    }
}
