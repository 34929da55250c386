/*
 * Extends a slot configuration with a rack slot number, written as an XML attribute and as
 * protobuf field 1.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.MeterBridgeConfig
{
    [DataContract]
    [ProtoContract]
    public class FxSlotConfig : SlotConfig
    {
        [DataMember] 
        [ProtoMember(1)]
        [XmlAttribute] 
        public int RackSlot { get; set; }
    }
}
