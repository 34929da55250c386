/*
 * Lists the kinds of tile as an enum that is sent over the wire and given display text. Static
 * extension methods classify each kind by fixed membership lists, covering role (channel, control,
 * master) and hardware features (screens, lights, faders, switches, buttons). Each method checks
 * its own list, so adding a member means deciding, method by method, whether it belongs.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Used to describe the type of tile
    /// </summary>
    [ProtoContract]
    [DataContract]
    public enum TileType
    {
        /// <summary>
        /// None of the members has an explicit value, so each takes its position counted from zero.
        /// Inserting or reordering members shifts the numbers that are stored and sent.
        /// </summary>
        [Description("Default")]
        [ProtoEnum(Name = "TileType_Unknown")]
        [EnumMember]
        Unknown,

        [Description("LXn Expander")]
        [ProtoEnum]
        [EnumMember]
        LiveExpander,

        [Description("LXn Analogue Control")]
        [ProtoEnum]
        [EnumMember]
        LiveControl,

        [Description("Lx50 Control")]
        [ProtoEnum]
        [EnumMember]
        Lx50Control,

        [Description("LXn Channel")]
        [ProtoEnum]
        [EnumMember]
        LiveChannel,

        [Description("LXn Master L500")]
        [EnumMember]
        [ProtoEnum]
        L500Master,

        [Description("LXn Master L100")]
        [EnumMember]
        [ProtoEnum]
        L100Master,

        [Description("LXn Master L200")]
        [EnumMember]
        [ProtoEnum]
        L200Master,

        [Description("LXn Master L300")]
        [EnumMember]
        [ProtoEnum]
        L300Master,

        [Description("Live - TCR")]
        [ProtoEnum]
        [EnumMember]
        BroadcastTcrPower,

        [Description("Broadcast Control")]
        [EnumMember]
        [ProtoEnum]
        BroadcastControl,

        [Description("Broadcast Channel")]
        [ProtoEnum]
        [EnumMember]
        BroadcastChannel,

        [Description("Broadcast Master")]
        [EnumMember]
        [ProtoEnum]
        BroadcastMaster,

        [Description("Ts300 Channel")]
        [EnumMember]
        [ProtoEnum]
        Ts300Channel,

        [Description("Ts300 Master")]
        [EnumMember]
        [ProtoEnum]
        Ts300Master,

        [Description("LXn Channel (Bassline)")]
        [ProtoEnum]
        [EnumMember]
        LiveChannelBassline,

        [Description("Ts300 Master with Tiny")]
        [EnumMember]
        [ProtoEnum]
        Ts300MasterWithTiny,

        [Description("Radial QC1")]
        [ProtoEnum]
        [EnumMember]
        QC1,

        [Description("Live - Misc Function Tile")]
        [ProtoEnum]
        [EnumMember]
        LiveMiscFuncTile,

        [Description("SS2 Channel")]
        [EnumMember]
        [ProtoEnum]
        Ss2Channel,

        [Description("SS2 Master")]
        [EnumMember]
        [ProtoEnum]
        Ss2Master,

        [Description("LXn Master L450")]
        [EnumMember]
        [ProtoEnum]
        L450Master,

        [Description("LXn Master L650")]
        [EnumMember]
        [ProtoEnum]
        L650Master,

        [Description("NucleusX Control")]
        [ProtoEnum]
        [EnumMember]
        NucleusX,

        [Description("PRIRORA UC1")]
        [ProtoEnum]
        [EnumMember]
        PluginController,

        [Description("PRIRORA 12")]
        [ProtoEnum]
        [EnumMember]
        Prirora12,

        [Description("PRIRORA UF1")]
        [ProtoEnum]
        [EnumMember]
        UF1,
    }


    /// <summary>
    /// Each method answers one yes-or-no question about a TileType from a fixed list.
    /// </summary>
    public static class TileTypeExtensions
    {
        /// <summary>
        /// Only three types count as channels; LiveChannelBassline and Ss2Channel return false
        /// here.
        /// </summary>
        public static bool IsChannelTileType(this TileType tileType)
        {
            switch (tileType)
            {
                case TileType.LiveChannel:
                case TileType.BroadcastChannel:
                case TileType.Ts300Channel:
                    {
                        return true;
                    }
            }

            return false;
        }

        /// <summary>
        /// Matches exactly the same three types as HasSmallScreen, but the two lists are kept
        /// separately.
        /// </summary>
        public static bool IsControlTileType(this TileType tileType)
        {
            switch (tileType)
            {
                case TileType.LiveControl:
                case TileType.BroadcastControl:
                case TileType.Lx50Control:
                    {
                        return true;
                    }
            }

            return false;
        }

        /// <summary>
        /// Covers the L-series, Broadcast and Ts300 masters; Ss2Master is not in the list and
        /// returns false.
        /// </summary>
        public static bool IsMasterTileType(this TileType tileType)
        {
            switch (tileType)
            {
                case TileType.L500Master:
                case TileType.L100Master:
                case TileType.L200Master:
                case TileType.L300Master:
                case TileType.L450Master:
                case TileType.L650Master:
                case TileType.BroadcastMaster:
                case TileType.Ts300Master:
                case TileType.Ts300MasterWithTiny:
                    {
                        return true;
                    }
            }

            return false;
        }

        public static bool IsTcrSpecificTileType(this TileType tileType)
        {
            return tileType == TileType.BroadcastTcrPower;
        }

        /// <summary>
        /// True for the three Ts300 types, the channel and both masters.
        /// </summary>
        public static bool IsSingleFpgaTileType(this TileType tileType)
        {
            return ((tileType == TileType.Ts300Master) || (tileType == TileType.Ts300MasterWithTiny)
                    || (tileType == TileType.Ts300Channel));
        }

        /// <summary>
        /// Only the two Ts300 master variants, which excludes Ts300Channel.
        /// </summary>
        public static bool IsTs300CentreTileType(this TileType tileType)
        {
            return ((tileType == TileType.Ts300Master) || (tileType == TileType.Ts300MasterWithTiny));
        }

        public static bool IsNucleusXTileType(this TileType tileType)
        {
            return tileType == TileType.NucleusX;
        }

        /// <summary>
        /// Works by exclusion: every type except the four listed returns true, including any member
        /// added later.
        /// </summary>
        public static bool HasBitmapDisplays(this TileType tileType)
        {
            switch (tileType)
            {
                case TileType.Unknown:
                case TileType.LiveExpander:
                case TileType.LiveControl:
                case TileType.Lx50Control:
                    {
                        return false;
                    }
            }

            return true;
        }

        public static bool HasSmallScreen(this TileType tileType)
        {
            switch (tileType)
            {
                case TileType.LiveControl:
                case TileType.BroadcastControl:
                case TileType.Lx50Control:
                    {
                        return true;
                    }
            }

            return false;
        }

        /// <summary>
        /// Only the master variant with the tiny screen reports one.
        /// </summary>
        public static bool HasTinyScreen(this TileType tileType)
        {
            return tileType == TileType.Ts300MasterWithTiny;
        }

        /// <summary>
        /// Includes L100 through L650 masters but not L500Master, and mixes control, expander and
        /// misc-function tiles.
        /// </summary>
        public static bool HasStripLights(this TileType tileType)
        {
            switch (tileType)
            {
                case TileType.LiveControl:
                case TileType.Lx50Control:
                case TileType.L100Master:
                case TileType.L200Master:
                case TileType.L300Master:
                case TileType.L450Master:
                case TileType.L650Master:
                case TileType.BroadcastControl:
                case TileType.LiveExpander:
                case TileType.LiveMiscFuncTile:
                    {
                        return true;
                    }
            }

            return false;
        }

        /// <summary>
        /// Unlike HasStripLights, this list leaves out L450Master and L650Master and includes
        /// BroadcastTcrPower and Ts300MasterWithTiny.
        /// </summary>
        public static bool HasPowerStatusSwitches(this TileType tileType)
        {
            switch (tileType)
            {
                case TileType.LiveControl:
                case TileType.Lx50Control:
                case TileType.L100Master:
                case TileType.L200Master:
                case TileType.L300Master:
                case TileType.LiveExpander:
                case TileType.BroadcastTcrPower:
                case TileType.Ts300MasterWithTiny:
                case TileType.LiveMiscFuncTile:
                    {
                        return true;
                    }
            }

            return false;
        }

        /// <summary>
        /// The L-series masters and BroadcastMaster; the Ts300 masters have no master fader.
        /// </summary>
        public static bool HasMasterFader(this TileType tileType)
        {
            switch (tileType)
            {
                case TileType.L500Master:
                case TileType.L100Master:
                case TileType.L200Master:
                case TileType.L300Master:
                case TileType.L450Master:
                case TileType.L650Master:
                case TileType.BroadcastMaster:
                    {
                        return true;
                    }
            }

            return false;
        }

        /// <summary>
        /// The same list as HasMasterFader plus both Ts300 masters.
        /// </summary>
        public static bool HasFocusFader(this TileType tileType)
        {
            switch (tileType)
            {
                case TileType.L500Master:
                case TileType.L100Master:
                case TileType.L200Master:
                case TileType.L300Master:
                case TileType.L450Master:
                case TileType.L650Master:
                case TileType.BroadcastMaster:
                case TileType.Ts300Master:
                case TileType.Ts300MasterWithTiny:
                    {
                        return true;
                    }
            }

            return false;
        }

        /// <summary>
        /// Mixes channel and master types from the Broadcast and Ts300 families.
        /// </summary>
        public static bool HasPflButton(this TileType tileType)
        {
            switch (tileType)
            {
                case TileType.Ts300Channel:
                case TileType.BroadcastChannel:
                case TileType.BroadcastMaster:
                case TileType.Ts300Master:
                case TileType.Ts300MasterWithTiny:
                {
                    return true;
                }
            }

            return false;
        }
    }
}
