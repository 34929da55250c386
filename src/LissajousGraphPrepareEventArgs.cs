/*
 * Carries setup values for a Lissajous graph: axis labels, the first meter entry and a point
 * count, each with matching data contract and protobuf-net tags.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class LissajousGraphPrepareEventArgs : PrepareEventArgs
    {
        public LissajousGraphPrepareEventArgs()
        {
        }

        [ProtoMember(1)]
        [DataMember]
        public string XLabel { get; set; }

        [DataMember]
        [ProtoMember(2)]
        public string YLabel { get; set; }

        [ProtoMember(3)]
        [DataMember]
        public MeterEntry FirstGraphMeterEntry { get; set; }

        [ProtoMember(4)]
        [DataMember]
        public int NumGraphPoints { get; set; }
    }
}
