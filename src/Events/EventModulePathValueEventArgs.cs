/*
 * Identifies a path on one module of an event by event id, module id, a regularity and regular
 * value, and a path control index. The four-argument constructor sets the index to zero. The
 * five-argument constructor first runs the four-argument one, then overrides the index, so both
 * give the same first four fields.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    public class EventModulePathValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly int m_eventUniqueId;

        [DataMember]
        [ProtoMember(2)]
        private readonly int m_moduleUniqueId;

        [DataMember]
        [ProtoMember(3)]
        private readonly AssignerRegularity m_pathRegularity;

        [DataMember]
        [ProtoMember(4)]
        private readonly int m_pathRegular;

        [DataMember]
        [ProtoMember(5)]
        private readonly int m_pathControlIndex;

        public EventModulePathValueEventArgs(int eventUniqueId, 
            int moduleUniqueId, 
            AssignerRegularity pathRegularity, 
            int pathRegular)
        {
            m_eventUniqueId = eventUniqueId;
            m_moduleUniqueId = moduleUniqueId;
            m_pathRegularity = pathRegularity;
            m_pathRegular = pathRegular;
            // Zero is the index when the caller gives none; the chained constructor replaces it
            // afterwards.
            m_pathControlIndex = 0;
        }
        
        public EventModulePathValueEventArgs(int eventUniqueId, 
            int moduleUniqueId, 
            AssignerRegularity pathRegularity, 
            int pathRegular,
            int pathControlIndex) : this(eventUniqueId, moduleUniqueId, pathRegularity, pathRegular)
        {
            // Runs after the chained constructor, so this value wins over the zero set there.
            m_pathControlIndex = pathControlIndex;
        }

        /// <summary>
        /// Parameterless constructor for serializers; every field stays at its default until
        /// filled.
        /// </summary>
        public EventModulePathValueEventArgs() {}

        public int EventUniqueId => m_eventUniqueId;
        public int ModuleUniqueId => m_moduleUniqueId;
        public AssignerRegularity PathRegularity => m_pathRegularity;
        public int PathRegular => m_pathRegular;
        public int PathControlIndex => m_pathControlIndex;
    }
}
