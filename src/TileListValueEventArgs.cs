using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Defines a list for tile information
    /// </summary>
    [ProtoContract]
    [DataContract]
    public class TileListValueEventArgs : ValueEventArgs
    {
        private List<TileValueEventArgs> m_tileList;

        /// <summary>
        /// Starts with an empty list so that Show works on a freshly built or deserialised
        /// instance. Show fails if TileList is later set to null.
        /// </summary>
        public TileListValueEventArgs()
        {
            TileList = new List<TileValueEventArgs>();
        }

        /// <summary>
        /// Gets or sets the tile list.
        /// </summary>
        /// <value>The tile list.</value>
        [DataMember]
        [ProtoMember(1)]
        public List<TileValueEventArgs> TileList
        {
            get { return m_tileList; }
            set { m_tileList = value; }
        }

        /// <summary>
        /// Shows this instance (This is used for diagnostics)
        /// </summary>
        public void Show()
        {
            // Writes the tile count, then each tile's own diagnostic output, to the console.
            Console.WriteLine("Tile List ({0} tiles):", TileList.Count);
            
            foreach (TileValueEventArgs tile in TileList)
            {
                tile.Show();
            }
        }

    }
}
