/*
 * Sealed input action carrying a Timecode value, stored as protobuf field 1 alongside the base
 * class's armed, one-shot and fired flags.
 */
using System.Runtime.Serialization;
using PRIRORA.NetworkTypes.TimecodeLib;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.InputActionLib
{
    [ProtoContract]
    // each type in the hierarchy is serialized with a unique fieldNumber
    // https://developers.google.com/protocol-buffers/docs/proto
    // §Inheritance§
    //
    [DataContract]
    public sealed class TimecodeInputActionEventArgs : InputActionEventArgs
    {
        public TimecodeInputActionEventArgs()
        {
        }

        public TimecodeInputActionEventArgs(Timecode timecode, bool armed, bool oneShot, bool hasFired)
            : base(armed, oneShot, hasFired)
        {
            m_timecode = timecode;
        }

        /// <summary>
        /// oneShot defaults to false, so passing only a timecode and armed gives an action that is
        /// not one-shot and has not fired.
        /// </summary>
        public TimecodeInputActionEventArgs(Timecode timecode, bool armed, bool oneShot = false)
            : base(armed, oneShot)
        {
            m_timecode = timecode;
        }

        [ProtoMember(1)]
        [DataMember]
        private readonly Timecode m_timecode;

        public Timecode Timecode
        {
            get
            {
                return m_timecode;
            }
        }
    }
}
