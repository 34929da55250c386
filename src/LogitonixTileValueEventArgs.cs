using System;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Class used to pass information about a Logitonix tile
    /// </summary>
    [ProtoContract]
    public class LogitonixTileValueEventArgs : TileValueEventArgs
    {
        /// <summary>
        /// Constructor used for proto buffers serialisation
        /// </summary>
        public LogitonixTileValueEventArgs()
        {
        }

        /// <summary>
        /// Gets or sets the tile regular.
        /// </summary>
        /// <value>The tile regular.</value>
        [ProtoMember(1)]

        [DataMember]
        public int TileRegular { get; set; }

        /// <summary>
        /// Adds the tile regular to the base class's diagnostic output.
        /// </summary>
        protected override void ShowDerivedInfo()
        {
            Console.WriteLine(string.Format("Tile Regular {0}", TileRegular));
        }
    }

}
