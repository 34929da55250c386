/*
 * Selects a DbSoundscape mapping area 1 to 4, with Invalid at 0 as the unset default.
 */
using System.ComponentModel;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OSC
{
    public enum DbSoundscapeMappingArea
    {
        /// <summary>
        /// The ProtoEnum attribute gives this member the name "Invalid_NotSet" in protobuf-net
        /// output, and it has no Description text.
        /// </summary>
        [ProtoEnum(Name = "Invalid_NotSet")]
        Invalid,

        [Description("Area 1")]
        Area1,

        [Description("Area 2")]
        Area2,

        [Description("Area 3")]
        Area3,

        [Description("Area 4")]
        Area4,
    }
}
