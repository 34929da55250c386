/*
 * Abstract base for the settings of every event source kind, adding three tally-related flags to
 * the shared module settings. Eight concrete source types are registered both with ProtoInclude
 * tags 100 to 107 and as known types. Either serializer can therefore rebuild the concrete class
 * from a field declared as this base. A new source type needs both attributes, with a tag not yet
 * used in this list.
 */
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.EventManagement.Display;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    [ProtoInclude(100, typeof(CueEventSourceSettingsValueEventArgs))]
    [ProtoInclude(101, typeof(GpiEventSourceSettingsValueEventArgs))]
    [ProtoInclude(102, typeof(MidiEventSourceSettingsValueEventArgs))]
    [ProtoInclude(103, typeof(UserKeyEventSourceSettingsValueEventArgs))]
    [ProtoInclude(104, typeof(FunctionEventSourceSettingsValueEventArgs))]
    [ProtoInclude(105, typeof(FaderStartEventSourceSettingsValueEventArgs))]
    [ProtoInclude(106, typeof(PathControlEventSourceSettingsValueEventArgs))]
    [ProtoInclude(107, typeof(FaderEventSourceSettingsValueEventArgs))]
    [KnownType(typeof(CueEventSourceSettingsValueEventArgs))]
    [KnownType(typeof(MidiEventSourceSettingsValueEventArgs))]
    [KnownType(typeof(UserKeyEventSourceSettingsValueEventArgs))]
    [KnownType(typeof(FunctionEventSourceSettingsValueEventArgs))]
    [KnownType(typeof(FaderStartEventSourceSettingsValueEventArgs))]
    [KnownType(typeof(PathControlEventSourceSettingsValueEventArgs))]
    [KnownType(typeof(GpiEventSourceSettingsValueEventArgs))]
    [KnownType(typeof(FaderEventSourceSettingsValueEventArgs))]

    public abstract class EventSourceSettingsValueEventArgs : EventModuleSettingsValueEventArgs
    {
        /// <summary>
        /// These three flags travel in this class's own nested protobuf message, so tags 1 to 3 do
        /// not clash with the module settings tags.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        private readonly bool m_sourceStatusIsIgnored;

        [DataMember]
        [ProtoMember(2)]
        private readonly bool m_sourceIsEventTally;

        [DataMember]
        [ProtoMember(3)]
        private readonly bool m_switchFollowsEventTally;

        /// <summary>
        /// Optional parameters let subclasses pass only what they need. The cue, fader and fader
        /// start sources stop at sourceStatusIsIgnored, and the function source also passes
        /// sourceIsEventTally. None of these four passes switchFollowsEventTally, so that flag
        /// stays false for them.
        /// </summary>
        protected EventSourceSettingsValueEventArgs(int eventRoutingId, 
            int sourceRoutingId, 
            bool isEnabled, 
            bool state, 
            ModuleCreationType creationType = ModuleCreationType.Unknown, 
            bool sourceStatusIsIgnored = false, 
            bool sourceIsEventTally = false,
            bool switchFollowsEventTally = false)
            : base(eventRoutingId, sourceRoutingId, isEnabled, state, creationType)
        {
            m_sourceStatusIsIgnored = sourceStatusIsIgnored;
            m_sourceIsEventTally = sourceIsEventTally;
            m_switchFollowsEventTally = switchFollowsEventTally;
        }

        /// <summary>
        /// Parameterless constructor for serializers; all three flags stay false until filled.
        /// </summary>
        protected EventSourceSettingsValueEventArgs() {}

        public bool SourceStatusIsIgnored => m_sourceStatusIsIgnored;
        public bool SourceIsEventTally => m_sourceIsEventTally;
        public bool SwitchFollowsEventTally => m_switchFollowsEventTally;
    }
}
