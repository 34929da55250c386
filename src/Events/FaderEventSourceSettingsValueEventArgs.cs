/*
 * Settings for an event source driven by a fader. The fader is located by regularity, regular
 * value and index, and the trigger is set by a gain value and an above flag. The constructor
 * passes the shared values to the source settings base with creation type Unknown and both tally
 * flags false. It then copies the fader fields into readonly storage, which the properties expose.
 */
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.EventManagement.Display;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    public class FaderEventSourceSettingsValueEventArgs : EventSourceSettingsValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly AssignerRegularity m_regularity;

        [DataMember]
        [ProtoMember(2)]
        private readonly int m_regular;

        /// <summary>
        /// Tag numbers here differ from the fader start settings, where tag 3 is the fader index.
        /// Each subtype is its own nested message, so they do not clash.
        /// </summary>
        [DataMember]
        [ProtoMember(3)]
        private readonly bool m_ignoreRegular;

        [DataMember]
        [ProtoMember(4)]
        private readonly int m_faderIndex;

        [DataMember]
        [ProtoMember(5)]
        private readonly bool m_ignoreMute;

        /// <summary>
        /// Stored as given with no range check; m_triggerGainAbove is kept beside it.
        /// </summary>
        [DataMember]
        [ProtoMember(6)]
        private readonly double m_triggerGainValue;

        [DataMember]
        [ProtoMember(7)]
        private readonly bool m_triggerGainAbove;
        

        /// <summary>
        /// Parameter order differs from the fader start constructor: ignoreRegular sits between
        /// regular and faderIndex, and the two gain values follow ignoreMute, so positional calls
        /// must follow this order.
        /// </summary>
        public FaderEventSourceSettingsValueEventArgs(
            int eventRoutingId,
            int moduleRoutingId,
            bool isEnabled,
            bool state,
            AssignerRegularity regularity,
            int regular,
            bool ignoreRegular,
            int faderIndex,
            bool ignoreMute,
            double triggerGainValue,
            bool triggerGainAbove,
            bool sourceStatusIsIgnored)
            : base(eventRoutingId, moduleRoutingId, isEnabled, state, 
                ModuleCreationType.Unknown, sourceStatusIsIgnored)
        {
            m_regularity = regularity;
            m_regular = regular;
            m_ignoreRegular = ignoreRegular;
            m_faderIndex = faderIndex;
            m_ignoreMute = ignoreMute;
            m_triggerGainValue = triggerGainValue;
            m_triggerGainAbove = triggerGainAbove;
        }

        /// <summary>
        /// Parameterless constructor for serializers; every field stays at its default until
        /// filled.
        /// </summary>
        public FaderEventSourceSettingsValueEventArgs() { }

        public override string SettingsClassName => "FaderEventSourceSettings";
        public AssignerRegularity Regularity => m_regularity;
        public int Regular => m_regular;
        public bool IgnoreRegular => m_ignoreRegular;
        public int FaderIndex => m_faderIndex;
        public bool IgnoreMute => m_ignoreMute;
        public double TriggerGainValue => m_triggerGainValue;
        public bool TriggerGainAbove => m_triggerGainAbove;
    }
}
