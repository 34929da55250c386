/*
 * Settings for an event source that fires on a fader start. The fader is located by regularity,
 * regular value and index, with a flag to ignore mute. The constructor passes the shared values to
 * the source settings base with creation type Unknown and both tally flags false. The fader fields
 * go into readonly storage behind the properties.
 */
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.EventManagement.Display;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    public class FaderStartEventSourceSettingsValueEventArgs : EventSourceSettingsValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly AssignerRegularity m_regularity;

        [DataMember]
        [ProtoMember(2)]
        private readonly int m_regular;

        [DataMember]
        [ProtoMember(3)]
        private readonly int m_faderIndex;

        [DataMember]
        [ProtoMember(4)]
        private readonly bool m_ignoreMute;

        /// <summary>
        /// Takes no ignoreRegular or gain values, unlike the fader source; the fader index follows
        /// the regular value directly.
        /// </summary>
        public FaderStartEventSourceSettingsValueEventArgs(
            int eventRoutingId,
            int sourceRoutingId,
            bool isEnabled,
            bool state,
            AssignerRegularity regularity,
            int regular,
            int faderIndex,
            bool ignoreMute,
            bool sourceStatusIsIgnored)
            : base(eventRoutingId, sourceRoutingId, isEnabled, state, 
                ModuleCreationType.Unknown, sourceStatusIsIgnored)
        {
            m_regularity = regularity;
            m_regular = regular;
            m_faderIndex = faderIndex;
            m_ignoreMute = ignoreMute;
        }

        /// <summary>
        /// Parameterless constructor for serializers; every field stays at its default until
        /// filled.
        /// </summary>
        public FaderStartEventSourceSettingsValueEventArgs() { }

        public override string SettingsClassName => "FaderStartEventSourceSettings";

        public AssignerRegularity Regularity => m_regularity;
        public int Regular => m_regular;
        public int FaderIndex => m_faderIndex;
        public bool IgnoreMute => m_ignoreMute;
    }
}
