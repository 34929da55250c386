/*
 * An output action whose payload is an EventInfo; the armed, one-shot and has-fired flags live in
 * the OutputActionEventArgs base.
 */
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.EventLib;

namespace PRIRORA.NetworkTypes.OutputActionLib
{
    [DataContract]
    [ProtoContract]
    public class EventOutputActionEventArgs : OutputActionEventArgs
    {
        [ProtoMember(1), DataMember]
        private readonly EventInfo m_message;

        /// <summary>
        /// Private, so outside code cannot call it; it gives serialisers an instance to fill, with
        /// Message null.
        /// </summary>
        private EventOutputActionEventArgs()
        {
        }

        /// <summary>
        /// The enabled argument goes to the base as its armed flag and is read back as Armed.
        /// </summary>
        public EventOutputActionEventArgs
        (
            EventInfo message,
            bool enabled,
            bool oneShot,
            bool hasFired
        ) : base(enabled, oneShot, hasFired)
        {
            m_message = message;
        }

        /// <summary>
        /// This overload omits hasFired, so the base leaves HasFired false.
        /// </summary>
        public EventOutputActionEventArgs
        (
            EventInfo message,
            bool enabled,
            bool oneShot
        ) : base(enabled, oneShot)
        {
            m_message = message;
        }

        public EventInfo Message
        {
            get { return m_message; }
        }
    }
}
