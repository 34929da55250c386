/*
 * Abstract base for a slot's grid position and span. The include and known-type lists register
 * each subtype with the XML, protobuf and DataContract serializers, so arrays of slots keep their
 * concrete types. A new subtype needs an entry for all three, and protobuf tags 100 and 101 need
 * to stay fixed.
 */
namespace PRIRORA.NetworkTypes.MeterBridgeConfig
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using ProtoBuf;

    /// <summary>
    /// Meter slot configuration, indicating the display path source for a particular meter in the MBCS
    /// </summary>
    [Serializable]
    [ProtoContract]
    [DataContract]
    [XmlInclude(typeof(PathMeterSlotConfig))]
    [XmlInclude(typeof(FxSlotConfig))]
    [ProtoInclude(100, typeof(PathMeterSlotConfig))]
    [ProtoInclude(101, typeof(FxSlotConfig))]
    [KnownType(typeof(PathMeterSlotConfig))]
    [KnownType(typeof(FxSlotConfig))]
    public abstract class SlotConfig
    {
        /// <summary>
        /// Protected, so only subtypes can be built.
        /// </summary>
        protected SlotConfig() { }

        [XmlAttribute("Row")]
        [DataMember]
        [ProtoMember(1)]
        public int Row { get; set; }

        [ProtoMember(2)]
        [XmlAttribute("Column")]
        [DataMember]
        public int Column { get; set; }

        [ProtoMember(3)]
        [XmlAttribute("RowSpan")]
        [DataMember]
        public int RowSpan { get; set; }

        [DataMember]
        [XmlAttribute("ColumnSpan")]
        [ProtoMember(4)]
        public int ColumnSpan { get; set; }
    }
}
