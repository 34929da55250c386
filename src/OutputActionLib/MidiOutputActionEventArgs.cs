/*
 * An output action that sends a MidiMessage, with a send-to-all-channels flag on top of the base's
 * armed, one-shot and has-fired flags. It overrides Valid so that validity depends on the message,
 * and overrides ToString to show both values.
 */
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.MidiLib;

namespace PRIRORA.NetworkTypes.OutputActionLib
{
    [DataContract]
    [ProtoContract]
    public class MidiOutputActionEventArgs : OutputActionEventArgs
    {
        [ProtoMember(1), DataMember]
        private readonly MidiMessage m_message;
        [DataMember, ProtoMember(2)]
        private readonly bool m_sendToAllChannels;

        private MidiOutputActionEventArgs()
        {

        }
        /// <summary>
        /// The four bools are positional, with hasFired before sendToAllChannels, so a swapped pair
        /// still compiles.
        /// </summary>
        public MidiOutputActionEventArgs
        (
            MidiMessage message,
            bool enabled,
            bool oneShot,
            bool hasFired,
            bool sendToAllChannels
        ) : base(enabled, oneShot, hasFired)
        {
            m_message = message;
            m_sendToAllChannels = sendToAllChannels;
        }

        /// <summary>
        /// This overload omits hasFired, which stays false. Its last bool is sendToAllChannels, not
        /// hasFired.
        /// </summary>
        public MidiOutputActionEventArgs
        (
            MidiMessage message,
            bool enabled,
            bool oneShot,
            bool sendToAllChannels
        ) : base(enabled, oneShot)
        {
            m_message = message;
            m_sendToAllChannels = sendToAllChannels;
        }

        public MidiMessage Message
        {
            get { return m_message; }
        }

        public bool SendToAllChannels
        {
            get { return m_sendToAllChannels; }
        }

        /// <summary>
        /// Replaces the base's constant true. It returns false when there is no message or when the
        /// message reports itself invalid, and the null check runs first so Valid is never read on
        /// null.
        /// </summary>
        public override bool Valid
        {
            get
            {
                return
                (
                    m_message != null &&
                    m_message.Valid
                );
            }
        }

        /// <summary>
        /// Example: a true flag with a null message gives "MidiOutputActionEventArgs: Send to all
        /// channels:True Message:[NULL MESSAGE!]".
        /// </summary>
        public override string ToString()
        {
            return
               "MidiOutputActionEventArgs: Send to all channels:" + m_sendToAllChannels.ToString() +
               " Message:[" + ((m_message != null) ? m_message.ToString() : "NULL MESSAGE!") + "]";
        }


    }
}
