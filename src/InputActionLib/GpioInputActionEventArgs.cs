/*
 * Sealed input action carrying a GpiCollection as protobuf field 1. Its enabled argument is stored
 * as the base Armed flag, and the three-argument constructor leaves HasFired false.
 */
using ProtoBuf;
using PRIRORA.NetworkTypes.GpioLib;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.InputActionLib
{
    [ProtoContract]
    // each type in the hierarchy is serialized with a unique fieldNumber
    // https://developers.google.com/protocol-buffers/docs/proto
    // §Inheritance§
    //
    [DataContract]
    public sealed class GpioInputActionEventArgs : InputActionEventArgs
    {

        /// <summary>
        /// Parameterless constructor that leaves the collection null and all base flags false.
        /// </summary>
        public GpioInputActionEventArgs()
        {
        }

        public GpioInputActionEventArgs(GpiCollection message, bool enabled, bool oneShot, bool hasFired)
            : base(enabled, oneShot, hasFired)
        {
            m_message = message;
        }

        public GpioInputActionEventArgs(GpiCollection message, bool enabled, bool oneShot)
            : base(enabled, oneShot)
        {
            m_message = message;
        }

        [ProtoMember(1)]
        [DataMember]
        private readonly GpiCollection m_message;

        public GpiCollection Message
        {
            get
            {
                return m_message;
            }
        }
    }
}
