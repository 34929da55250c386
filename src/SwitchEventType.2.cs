using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Specifies what is happening to a logic switch.
    /// </summary>
    [ProtoContract]
    [DataContract]
    public enum SwitchEventType
    {
        /// <summary>
        /// Zero is pinned in the protobuf contract as NotSet, so a missing field decodes as not
        /// set.
        /// </summary>
        [ProtoEnum(Value = 0, Name = "SwitchEventType_NotSet")]
        [EnumMember]
        NotSet = 0,
        /// <summary>
        /// These members carry no ProtoEnum name, so the protobuf name is the member name itself.
        /// </summary>
        PrePress,
        Press,
        Release,
        /// <summary>
        /// On and Off carry prefixed protobuf names; renaming the attribute changes the wire
        /// contract.
        /// </summary>
        [ProtoEnum(Name = "SwitchEventType_On")]
        On,
        [ProtoEnum(Name = "SwitchEventType_Off")]
        Off
    }
}
