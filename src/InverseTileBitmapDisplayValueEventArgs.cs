using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Inverse a tile's display.
    ///
    /// If the tile's display is  black on white, this control will switch it to a white on black display.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class InverseTileBitmapDisplayValueEventArgs : BoolValueEventArgs
    {
        /// <summary>
        /// Constructor to indicate if the display should be white on black or black on white
        /// </summary>
        /// <param name="boolValue">set to true to make the display white on black.</param>
        public InverseTileBitmapDisplayValueEventArgs(bool boolValue)
            : base(boolValue)
        {
        }

        /// <summary>
        /// Constructor needed for serialisation.
        /// </summary>
        public InverseTileBitmapDisplayValueEventArgs()
        {
        }
    }
}
