/*
 * An output action whose payload is a GpoCollection, sharing the armed, one-shot and has-fired
 * flags of OutputActionEventArgs.
 */
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.GpioLib;

namespace PRIRORA.NetworkTypes.OutputActionLib
{
    [DataContract]
    [ProtoContract]
    public class GpioOutputActionEventArgs : OutputActionEventArgs
    {
        [ProtoMember(1), DataMember]
        private readonly GpoCollection m_message;

        /// <summary>
        /// Public here, unlike in the Event and MIDI variants, so any code can create an instance
        /// with a null Message and every flag false.
        /// </summary>
        public GpioOutputActionEventArgs()
        {
        }

        /// <summary>
        /// The enabled argument becomes the base's Armed flag.
        /// </summary>
        public GpioOutputActionEventArgs
        (
            GpoCollection message,
            bool enabled,
            bool oneShot,
            bool hasFired
        ) : base(enabled, oneShot, hasFired)
        {
            m_message = message;
        }

        /// <summary>
        /// This overload leaves HasFired false.
        /// </summary>
        public GpioOutputActionEventArgs
        (
            GpoCollection message,
            bool enabled,
            bool oneShot
        ) : base(enabled, oneShot)
        {
            m_message = message;
        }

        public GpoCollection Message
        {
            get { return m_message; }
        }
    }
}
