/*
 * Extends a switch event with the id of the tile that raised it, wrapped in a nested TileInfo. The
 * parameterless constructor leaves that info null until deserialisation fills it, which is why
 * ToString guards against null.
 */
using System.Globalization;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Used for tile switch events
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class TileSwitchValueEventArgs : SwitchValueEventArgs
    {
        [DataContract]
        [ProtoContract]
        public class TileInfo
        {
            /// <summary>
            /// The id is serialised from this private field, so the property needs no public
            /// setter.
            /// </summary>
            [DataMember]
            [ProtoMember(1)]
            private int m_tileId;

            public TileInfo(int tileId)
            {
                TileId = tileId;
            }


            public TileInfo()
            {
            }

            public int TileId
            {
                get { return m_tileId; }
                private set { m_tileId = value; }
            }


            public override string ToString()
            {
                // Invariant culture keeps the id text the same on every locale.
                return TileId.ToString(CultureInfo.InvariantCulture);
            }
        }

        public TileSwitchValueEventArgs(SwitchEventType switchValue, int originatingTileId)
            : base(switchValue)
        {
            // Each event gets its own TileInfo built from the raw id.
            m_originatingTileInfo = new TileInfo(originatingTileId);
        }

        /// <summary>
        /// Used for proto buffers only
        /// </summary>
        public TileSwitchValueEventArgs()
        {
        }


        /// <summary>
        /// Gets the originating tile information.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        private readonly TileInfo m_originatingTileInfo;

        /// <summary>
        /// Gets the originating tile information.
        /// </summary>
        public TileInfo OriginatingTileInfo
        {
            get { return m_originatingTileInfo; }
        }

        public override string ToString()
        {
            // A null OriginatingTileInfo gives null here, which concatenates as empty and leaves
            // the base text followed by a space.
            return base.ToString() + " " +
                   OriginatingTileInfo?.ToString();
        }
    }
}
