using System.ComponentModel;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Values are positional; reordering changes the type stored or sent for every tile after the
    /// change.
    /// </summary>
    public enum TileType
    {
        /// <summary>
        /// Only Unknown has a protobuf name, prefixed to keep it apart from other enums' members.
        /// </summary>
        [Description("Unknown Tile")]
        [ProtoEnum(Name = "TileType_Unknown")]
        Unknown,
        [Description("Channel Tile")]
        LiveChannel,
        [Description("Control Tile")]
        LiveControl,
        [Description("L500 Master Tile")]
        L500Master,
        [Description("L200 Master Tile")]
        L200Master,
        [Description("L100 Master Tile")]
        L100Master,
        [Description("L300 Master Tile")]
        L300Master,
        [Description("Expander Tile")]
        LiveExpander,
        [Description("Channel Tile with Meters")]
        BroadcastChannel,
        [Description("Master Tile")]
        BroadcastMaster,
        /// <summary>
        /// LiveControl and BroadcastControl share the same description, so the shown text alone
        /// cannot tell them apart.
        /// </summary>
        [Description("Control Tile")]
        BroadcastControl,
        [Description("TCR Power Tile")]
        BroadcastTcrPower,
        [Description("Channel Tile Without Meters")]
        Ts300Channel,
        [Description("S300 Master Tile")]
        Ts300Master,
        [Description("S300 Master Tile with 5\" meter screen")]
        Ts300MasterWithTiny,
        [Description("L350/L550/L650 Control Tile")]
        Lx50Control,
        [Description("PRIRORA UF8")]
        NucleusX,
        [Description("PRIRORA UC1")]
        PluginController,
        [Description("L450 Master Tile")]
        L450Master,
        [Description("L650 Master Tile")]
        L650Master,
        [Description("Misc Functions Tile")]
        LiveMiscFuncTile,
        [Description("PRIRORA 12")]
        Prirora12,
        [Description("PRIRORA UF1")]
        UF1
    }
}
