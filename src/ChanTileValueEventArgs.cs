using System;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Class used to pass information about a channel tile
    /// </summary>
    [ProtoContract]
    public class ChanTileValueEventArgs : TileValueEventArgs
    {
        /// <summary>
        /// Constructor used for proto buffers serialisation
        /// </summary>
        public ChanTileValueEventArgs()
        {
        }

        /// <summary>
        /// Gets or sets the bay regular.
        /// </summary>
        /// <value>The bay regular.</value>
        [DataMember]
        [ProtoMember(1)]
        public int BayRegular { get; set; }

        /// <summary>
        /// These tags are numbered within this subtype's own message, so they do not clash with the
        /// base class tags 1 to 6. The base class carries this subtype under include tag 100.
        /// </summary>
        [ProtoMember(2)]
        [DataMember]
        public int NumStrips { get; set; }

        /// <summary>
        /// Gets or sets the strip offset.
        /// </summary>
        /// <value>The strip offset.</value>
        [DataMember]
        [ProtoMember(3)]
        public int StripOffset { get; set; }

        /// <summary>
        /// Prints only the bay regular. NumStrips and StripOffset are not shown.
        /// </summary>
        protected override void ShowDerivedInfo()
        {
            Console.WriteLine("Bay Regular {0}", BayRegular);
        }
    }

}
