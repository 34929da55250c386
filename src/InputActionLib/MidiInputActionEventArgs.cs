/*
 * Sealed input action for a MidiMessage plus a flag for responding on all channels, protobuf
 * fields 1 and 2. Unlike the base default of true, it is valid only when the message is present
 * and itself valid. ToString prints marker text when the message is null.
 */
using ProtoBuf;
using PRIRORA.NetworkTypes.MidiLib;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.InputActionLib
{
    [ProtoContract]
    // each type in the hierarchy is serialized with a unique fieldNumber
    // https://developers.google.com/protocol-buffers/docs/proto
    // §Inheritance§
    //
    [DataContract]
    public sealed class MidiInputActionEventArgs : InputActionEventArgs
    {
        public MidiInputActionEventArgs()
        {
        }

        public MidiInputActionEventArgs(MidiMessage message, bool enabled, bool oneShot, bool hasFired, bool respondToAllChannels)
            : base(enabled, oneShot, hasFired)
        {
            m_message = message;
            m_respondToAllChannels = respondToAllChannels;
        }

        /// <summary>
        /// Without hasFired, the base leaves HasFired false; enabled is passed on as the base Armed
        /// flag.
        /// </summary>
        public MidiInputActionEventArgs(MidiMessage message, bool enabled, bool oneShot, bool respondToAllChannels)
            : base(enabled, oneShot)
        {
            m_message = message;
            m_respondToAllChannels = respondToAllChannels;
        }

        [ProtoMember(1)]
        [DataMember]
        private readonly MidiMessage m_message;

        [ProtoMember(2)]
        [DataMember]
        private readonly bool m_respondToAllChannels;

        public MidiMessage Message
        {
            get
            {
                return m_message;
            }
        }

        public bool RespondToAllChannels
        {
            get
            {
                return m_respondToAllChannels;
            }
        }

        public override bool Valid
        {
            get
            {
                // A parameterless instance has a null message and is therefore invalid.
                return m_message != null && m_message.Valid;
            }
        }

        public override string ToString()
        {
            // Example: with the flag true and no message, this gives "MidiInputActionEventArgs:
            // Respond to all channels:True Message:[NULL MESSAGE!]".
            return "MidiInputActionEventArgs: Respond to all channels:" + m_respondToAllChannels + " Message:[" + (m_message != null ? m_message.ToString() : "NULL MESSAGE!") + "]";
        }
    }
}
