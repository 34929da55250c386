using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Used by the L650 to convey a layers regulars and its bay regular.
    /// </summary>
    [ProtoContract]
    [DataContract]
    public class TileLayerEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Stores the list reference as passed. Regulars must not be null, because Clone reads its
        /// Count.
        /// </summary>
        public TileLayerEventArgs(string layerId, int bayRegular, List<RegularAndRegularity> regulars)
        {
            LayerId = layerId;
            BayRegular = bayRegular;
            Regulars = regulars;
        }

        /// <summary>
        /// Used for proto buffers only.
        /// </summary>
        public TileLayerEventArgs()
        {
            Regulars = new List<RegularAndRegularity>();
        }

        /// <summary>
        /// Gets or sets the layer ID of which these regulars belong.
        /// e.g. L650Tiles.LayerA
        ///      L650Tiles.LayerB
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        public string LayerId { get; set; }

        /// <summary>
        /// Gets or sets the regulars for this layer.
        /// </summary>
        [DataMember]
        [ProtoMember(2)]
        public List<RegularAndRegularity> Regulars
        {
            get { return m_regulars; }
            set { m_regulars = value; }
        }

        /// <summary>
        /// Gets or sets the bay regular for this layer.
        /// </summary>
        [DataMember]
        [ProtoMember(3)]
        public int BayRegular { get; set; }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        public override object Clone()
        {
            // Makes a deep copy. Each entry is rebuilt with the constructor taking (Regularity,
            // Regular), so the clone shares no list and no entries with this instance.
            var result = base.Clone() as TileLayerEventArgs;
            result.Regulars = new List<RegularAndRegularity>(Regulars.Count);
            Regulars.ForEach(delegate(RegularAndRegularity x)
                                 {
                                     result.Regulars.Add(
                                         new RegularAndRegularity(
                                             x.Regularity, x.Regular));
                                 });
            return result;
        }

        private List<RegularAndRegularity> m_regulars;
    }
}
