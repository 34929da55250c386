/*
 * Carries a list of tile entries, each an integer id paired with a text name, as an event value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    public class TileNamesValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// The list is stored by reference, not copied, and a null argument stays null.
        /// </summary>
        public TileNamesValueEventArgs(List<Tuple<int, string>> tiles)
        {
            Tiles = tiles;
        }

        public TileNamesValueEventArgs()
        {
            // Starts with an empty list so Tiles is never null after default construction.
            Tiles = new List<Tuple<int, string>>();
        }

        /// <summary>
        /// Has a list of used tile ids for the associated layer.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        public List<Tuple<int, string>> Tiles
        {
            get { return m_tiles; }
            set { m_tiles = value; }
        }

        private List<Tuple<int, string>> m_tiles;
    }
}
