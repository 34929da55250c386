/*
 * Describes an event together with the cue it can be linked to, as an immutable message for the
 * data contract serializer and protobuf-net. The constructor copies seven values into readonly
 * fields, which the properties expose. ToString builds one line of text from the base text plus
 * the event and cue details.
 */
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    public class EventLinkableEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly int m_eventUniqueId;

        [DataMember]
        [ProtoMember(2)]
        private readonly int m_eventModuleUniqueId;

        [DataMember]
        [ProtoMember(3)]
        private readonly int m_cueUniqueId;

        [DataMember]
        [ProtoMember(4)]
        private readonly string m_eventName;

        [DataMember]
        [ProtoMember(5)]
        private readonly int m_eventModuleIndex;

        [DataMember]
        [ProtoMember(6)]
        private readonly string m_sceneName;

        [DataMember]
        [ProtoMember(7)]
        private readonly string m_cueNumber;

        public EventLinkableEventArgs(
            int eventId,
            int eventModuleId,
            int cueId,
            string eventName,
            int eventModuleIndex,
            string cueName,
            string cueNumber)
        {
            m_eventUniqueId = eventId;
            m_eventModuleUniqueId = eventModuleId;
            m_cueUniqueId = cueId;
            m_eventName = eventName;
            m_eventModuleIndex = eventModuleIndex;
            // The cueName argument is stored as the scene name and is read back through SceneName,
            // not through a cue name property.
            m_sceneName = cueName;
            m_cueNumber = cueNumber;
        }

        public EventLinkableEventArgs() {}

        public int EventUniqueId => m_eventUniqueId;
        public int EventModuleUniqueId => m_eventModuleUniqueId;
        public int CueUniqueId => m_cueUniqueId;
        public string EventName => m_eventName;
        public int EventModuleIndex => m_eventModuleIndex;
        public string SceneName => m_sceneName;
        public string CueNumber => m_cueNumber;

        /// <summary>
        /// Appends the event id and name, then the cue id, cue number and scene name to the base
        /// text. For event 5 named Intro and cue 12 numbered 1.2 in scene Opening, the added text
        /// is " Event Id 5 Name Intro Cue Id 12 Scene Number 1.2 Name Opening". The module id and
        /// module index are left out, and a null string appends nothing after its label.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder(base.ToString())
                .Append(" Event Id ").Append(EventUniqueId)
                .Append(" Name ").Append(EventName)
                .Append(" Cue Id ").Append(CueUniqueId)
                .Append(" Scene Number ").Append(CueNumber)
                .Append(" Name ").Append(SceneName);
            return sb.ToString();
        }
    }
}
