/*
 * Holds the settings of a MIDI event source: the base source settings plus the MidiMessage to
 * match, written as member 1 by both protobuf-net and DataContractSerializer. The full constructor
 * always passes ModuleCreationType.Unknown to the base, and the empty one leaves Message at its
 * default.
 */
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.EventManagement.Display;
using PRIRORA.NetworkTypes.MidiLib;

namespace PRIRORA.NetworkTypes.Events
{
    /// <summary>
    /// Source that fires an event when its MIDI message arrives.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class MidiEventSourceSettingsValueEventArgs : EventSourceSettingsValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly MidiMessage m_message;

        public MidiEventSourceSettingsValueEventArgs(int eventRoutingId, 
            int sourceRoutingId, 
            bool isEnabled, 
            bool state, 
            MidiMessage message, 
            bool sourceStatusIsIgnored)
            : base(eventRoutingId, sourceRoutingId, isEnabled, state, ModuleCreationType.Unknown, sourceStatusIsIgnored)
        {
            m_message = message;
        }

        public MidiEventSourceSettingsValueEventArgs() { }

        /// <summary>
        /// A fixed name that does not depend on Message.
        /// </summary>
        public override string SettingsClassName => "MidiEventSourceSettings";
        public MidiMessage Message => m_message;
    }
}
