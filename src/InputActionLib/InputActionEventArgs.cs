using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.InputActionLib
{
    /// <summary>
    /// InputActions are used to trigger something in a recipe (DeviceLibrary.Recipe) on an external event (GPI, MIDI cc or timecode).
    /// </summary>
    [ProtoContract]
    // each type in the hierarchy is serialized with a unique fieldNumber
    // https://developers.google.com/protocol-buffers/docs/proto
    // §Inheritance§
    //
    [ProtoInclude(100, typeof(TimecodeInputActionEventArgs))]
    [ProtoInclude(101, typeof(MidiInputActionEventArgs))]
    [ProtoInclude(102, typeof(GpioInputActionEventArgs))]
    [ProtoInclude(103, typeof(EventInputActionEventArgs))]
    [DataContract]
    [KnownType(typeof(TimecodeInputActionEventArgs))]
    [KnownType(typeof(MidiInputActionEventArgs))]
    [KnownType(typeof(GpioInputActionEventArgs))]
    [KnownType(typeof(EventInputActionEventArgs))]
    public abstract class InputActionEventArgs
    {
        /// <summary>
        /// Base fields 1 to 3 sit in a separate protobuf scope from each subtype's own field 1, so
        /// the numbers don't clash.
        /// </summary>
        [ProtoMember(1)]
        [DataMember]
        private bool m_armed;

        [ProtoMember(2)]
        [DataMember]
        private bool m_oneShot;

        [ProtoMember(3)]
        [DataMember]
        private bool m_hasFired;

        protected InputActionEventArgs()
        {
        }

        protected InputActionEventArgs(bool armed, bool oneShot, bool hasFired)
            : this(armed, oneShot)
        {
            m_hasFired = hasFired;
        }

        /// <summary>
        /// HasFired stays false with this overload; only the three-flag constructor sets it.
        /// </summary>
        protected InputActionEventArgs(bool armed, bool oneShot)
        {
            m_armed = armed;
            m_oneShot = oneShot;
        }

        public bool Armed
        {
            get
            {
                return m_armed;
            }
        }

        public bool OneShot
        {
            get
            {
                return m_oneShot;
            }
        }

        public bool HasFired
        {
            get
            {
                return m_hasFired;
            }
        }

        /// <summary>
        /// Indicates whether this current instance is a valid InputActionEventArgs data structure
        /// </summary>
        public virtual bool Valid
        {
            // The base accepts everything. Subtypes override this when their payload can be
            // unusable.
            get
            {
                return true;
            }
        }
    }
}
