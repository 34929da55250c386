/*
 * Carries the settings of a cue-driven event source: a cue id and an output action index, added on
 * top of the shared source settings. Both the data contract serializer and protobuf-net serialize
 * it. Protobuf-net nests each ProtoInclude subtype in its own message, so tags 1 and 2 here do not
 * clash with the base class tags.
 */
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.EventManagement.Display;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    public class CueEventSourceSettingsValueEventArgs : EventSourceSettingsValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly int m_cueUniqueId;

        [DataMember]
        [ProtoMember(2)]
        private readonly int m_outputActionIndex;

        /// <summary>
        /// Creation type is fixed to Unknown, and the tally flags keep the base defaults of false.
        /// </summary>
        public CueEventSourceSettingsValueEventArgs(int eventRoutingId, 
            int sourceRoutingId, 
            bool isEnabled, 
            bool state, 
            int cueUniqueId, 
            int outputActionIndex, 
            bool sourceStatusIsIgnored)
            : base(eventRoutingId, sourceRoutingId, isEnabled, state, ModuleCreationType.Unknown, sourceStatusIsIgnored)
        {
            m_cueUniqueId = cueUniqueId;
            m_outputActionIndex = outputActionIndex;
        }

        /// <summary>
        /// Parameterless constructor for serializers; both ids stay zero until filled.
        /// </summary>
        public CueEventSourceSettingsValueEventArgs() { }

        public override string SettingsClassName => "CueEventSourceSettings";

        public int CueUniqueId => m_cueUniqueId;
        public int OutputActionIndex => m_outputActionIndex;
    }
}
