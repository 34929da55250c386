/*
 * Models four commands on an input action: set a full action, delete it, change its enabled flag,
 * or change its one-shot flag. Each command is a subclass of an abstract root that is registered
 * with protobuf include numbers 100 to 103 and with DataContract known types. This lets the
 * concrete command type survive a round trip.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.InputActionLib
{
    /// <summary>
    /// Base class for UI commands for GPIO/MIDI channels. E.g. Arm them, enable and disable them or delete them. 
    /// </summary>
    [ProtoContract]
    [ProtoInclude(100, typeof(InputActionCmdDataSet))]
    [ProtoInclude(101, typeof(InputActionCmdDataDelete))]
    [ProtoInclude(102, typeof(InputActionCmdDataSetEnabled))]
    [ProtoInclude(103, typeof(InputActionCmdDataSetOneShot))]
    [DataContract]
    [KnownType(typeof(InputActionCmdDataSet))]
    [KnownType(typeof(InputActionCmdDataSetEnabled))]
    [KnownType(typeof(InputActionCmdDataSetOneShot))]
    [KnownType(typeof(InputActionCmdDataDelete))]
    public abstract class InputActionCmdData
    {
        protected InputActionCmdData()
        {
        }
    }

    [ProtoContract]
    // each type in the hierarchy is serialized with a unique fieldNumber
    // https://developers.google.com/protocol-buffers/docs/proto
    // §Inheritance§
    //
    [DataContract]
    public class InputActionCmdDataSet : InputActionCmdData
    {
        /// <summary>
        /// The action is held by reference. It may be any InputActionEventArgs subtype, because
        /// that base type lists them as protobuf includes and known types.
        /// </summary>
        public InputActionCmdDataSet(InputActionEventArgs inputAction)
        {
            m_inputAction = inputAction;
        }

        public InputActionCmdDataSet()
        {
        }

        [ProtoMember(1)]
        [DataMember]
        private readonly InputActionEventArgs m_inputAction;

        public InputActionEventArgs InputAction
        {
            get
            {
                return m_inputAction;
            }
        }
    }

    [ProtoContract]
    [DataContract]
    public class InputActionCmdDataDelete : InputActionCmdData
    {
        /// <summary>
        /// Carries no data; the type alone names the command.
        /// </summary>
        public InputActionCmdDataDelete()
        {
        }
    }

    [ProtoContract]
    [DataContract]
    public class InputActionCmdDataSetEnabled : InputActionCmdData
    {
        /// <summary>
        /// Carries one flag as protobuf field 1; the parameterless constructor leaves it false.
        /// </summary>
        public InputActionCmdDataSetEnabled(bool enabled)
        {
            m_enabled = enabled;
        }

        public InputActionCmdDataSetEnabled()
        {
        }

        [ProtoMember(1)]
        [DataMember]
        private readonly bool m_enabled;

        public bool Enabled
        {
            get
            {
                return m_enabled;
            }
        }
    }

    [ProtoContract]
    [DataContract]
    public class InputActionCmdDataSetOneShot : InputActionCmdData
    {
        /// <summary>
        /// Carries one flag as protobuf field 1; the parameterless constructor leaves it false.
        /// </summary>
        public InputActionCmdDataSetOneShot(bool oneShot)
        {
            m_oneShot = oneShot;
        }

        public InputActionCmdDataSetOneShot()
        {
        }

        [ProtoMember(1)]
        [DataMember]
        private readonly bool m_oneShot;

        public bool OneShot
        {
            get
            {
                return m_oneShot;
            }
        }
    }
}
