using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Defines necessary tile info
    /// </summary>
    [ProtoContract]
    [ProtoInclude(100, typeof(ChanTileValueEventArgs))]
    [ProtoInclude(101, typeof(LogitonixTileValueEventArgs))]
    [DataContract]
    [KnownType(typeof(ChanTileValueEventArgs))]
    [KnownType(typeof(LogitonixTileValueEventArgs))]
    public class TileValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TileValueEventArgs()
        {
            // Starts with an empty control list so that Show can enumerate it straight after
            // construction.
            ControlList = new List<ControlId>();
        }

        /// <summary>
        /// Gets or sets the tile id.
        /// </summary>
        [ProtoMember(1)]
        [DataMember]
        public int TileId { get; set; }

        /// <summary>
        /// Gets or sets the type of tile (Master / Channel etc)
        /// </summary>
        /// <value>The type of the tile.</value>
        [DataMember]
        [ProtoMember(2)]
        public TileType TileType { get; set; }
        
        /// <summary>
        /// Gets or sets the control list.
        /// </summary>
        /// <value>The control list.</value>
        [DataMember]
        [ProtoMember(3)]
        public List<ControlId> ControlList { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is connected.
        /// </summary>
        /// <value><c>true</c> if this instance is connected; otherwise, <c>false</c>.</value>
        [DataMember]
        [ProtoMember(4)]
        public bool IsConnected { get; set; }

        /// <summary>
        /// Gets or sets the tile serial.
        /// </summary>
        [DataMember]
        [ProtoMember(5)]
        public string TileSerial { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is doing firmware update.
        /// </summary>
        [DataMember]
        [ProtoMember(6)]
        public bool IsDoingFirmwareUpdate { get; set; }

        /// <summary>
        /// Whether the tile is physically present, either because it is connected, or being updated
        /// </summary>
        public bool IsPresent
        {
            // Counts a tile as present if it is connected or is being updated, even when it is not
            // connected.
            get { return IsConnected || IsDoingFirmwareUpdate; }
        }

        /// <summary>
        /// Shows this information instance.
        /// </summary>
        public void Show()
        {
            // Writes diagnostics to the console. Derived types add their own lines through
            // ShowDerivedInfo before the controls are listed.
            Console.WriteLine("");
            Console.WriteLine("Tile Id {0}", TileId);
            Console.WriteLine("Tile Type {0}", TileType);
            Console.WriteLine("Firmware update in progress: {0}", IsDoingFirmwareUpdate);

            ShowDerivedInfo();

            foreach (ControlId control in ControlList)
            {
                Console.WriteLine("  {0}", control);
            }

            Console.WriteLine("");
        }

        public override string ToString()
        {
            // Shows the id as four or more hex digits; for example, 26 is shown as 0x001A.
            return $"Tile ID 0x{TileId:X4}, type {TileType}, connected {IsConnected}.";
        }

        /// <summary>
        /// Overridden by subclasses to print their extra fields. The base version does nothing.
        /// </summary>
        protected virtual void ShowDerivedInfo()
        {
        }
    }
}
