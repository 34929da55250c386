/*
 * Functions a user key can be assigned, each with a display label.
 */
using System.ComponentModel;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    public enum UserKeyAssignment
    {
        /// <summary>
        /// ProtoEnum sets the name protobuf-net uses for None to UserKeyAssignment_None, keeping it
        /// apart from other enums' None values in a shared schema scope.
        /// </summary>
        [Description("None")]
        [ProtoEnum(Name = "UserKeyAssignment_None")]
        None,
        [Description("Dim")]
        MonitorDim,
        [Description("Cut")]
        MonitorCut,
        [Description("Mono Sum")]
        MonitorMonoSum,
        [Description("Alt")]
        MonitorAltOutput,
        [Description("Invert Phase Left")]
        MonitorInvertPhaseLeft,
        [Description("Talkback")]
        ActivateTalkback,
    }
}
