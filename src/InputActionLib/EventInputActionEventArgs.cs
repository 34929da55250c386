/*
 * Input action whose payload is an EventInfo, stored as protobuf field 1 alongside the base
 * class's armed, one-shot and fired flags.
 */
using System.Runtime.Serialization;
using PRIRORA.NetworkTypes.EventLib;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.InputActionLib
{
    [ProtoContract]
    // each type in the hierarchy is serialized with a unique fieldNumber
    // https://developers.google.com/protocol-buffers/docs/proto
    // §Inheritance§
    //

    [DataContract]
    public class EventInputActionEventArgs : InputActionEventArgs
    {
        public EventInputActionEventArgs()
        {
        }

        /// <summary>
        /// The enabled argument becomes the base Armed flag.
        /// </summary>
        public EventInputActionEventArgs(EventInfo message, bool enabled, bool oneShot, bool hasFired)
            : base(enabled, oneShot, hasFired)
        {
            m_message = message;
        }

        /// <summary>
        /// The three-argument form leaves the base HasFired flag false.
        /// </summary>
        public EventInputActionEventArgs(EventInfo message, bool enabled, bool oneShot)
            : base(enabled, oneShot)
        {
            m_message = message;
        }

        [ProtoMember(1)]
        [DataMember]
        private readonly EventInfo m_message;

        public EventInfo Message
        {
            get
            {
                return m_message;
            }
        }
    }
}
