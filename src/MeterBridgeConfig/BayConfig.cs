/*
 * Holds one bay's meter-bridge layout as a data object that data contracts, protobuf and XML can
 * all serialize, with Id copying the screen number in both the factory and the full constructor.
 * The regularity enum is kept out of XML and carried instead through a string attribute that
 * round-trips it by name. The parameterless constructor, which XmlSerializer needs, starts both
 * slot arrays empty, while GetDefault and the four-argument constructor leave MeterSlots null.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.MeterBridgeConfig
{
    [DataContract]
    [ProtoContract]
    [Serializable]
    public class BayConfig
    {
        [DataMember]
        [ProtoMember(1)]
        public MeterSlotConfig[] MeterSlots { get; set; }

        [DataMember]
        [ProtoMember(2)]
        [XmlAttribute]
        public int Screen{ get; set; }

        [DataMember]
        [XmlIgnore]
        [ProtoMember(3)]
        public AssignerRegularity FocusMeterRegularity { get; set; }

        /// <summary>
        /// Carries the same value as FocusMeterRegularity under the XML attribute name that
        /// property gives up; the getter writes the enum member name and the setter parses it back,
        /// so an unknown name or null throws during deserialization.
        /// </summary>
        [ProtoMember(4)]
        [XmlAttribute("FocusMeterRegularity")]
        [DataMember]
        public string FocusMeterRegularityString
        {
            get => FocusMeterRegularity.ToString();
            set => FocusMeterRegularity = (AssignerRegularity)Enum.Parse(typeof(AssignerRegularity), value);
        }

        [XmlAttribute]
        [ProtoMember(5)]
        [DataMember]
        public int FocusMeterRegular { get; set; }

        /// <summary>
        /// Ignored by XML, so an object read from XML keeps the default 0 here unless it is set
        /// afterwards.
        /// </summary>
        [XmlIgnore]
        [DataMember]
        [ProtoMember(6)]
        public int Id { get; set; }

        [DataMember]
        [ProtoMember(7)]
        public SlotConfig[] Slots
        {
            get => m_slots;
            set => m_slots = value;
        }

        /// <summary>
        /// The object initializer runs after the constructor, so MeterSlots ends up null rather
        /// than the empty array the constructor made.
        /// </summary>
        public static BayConfig GetDefault(int screen)
        {
            return new BayConfig
            {
                MeterSlots = null,
                Screen = screen,
                Slots = Array.Empty<SlotConfig>(),
                FocusMeterRegularity = AssignerRegularity.NotSet,
                FocusMeterRegular = AssignerRegularityHelper.Min(AssignerRegularity.NotSet),
                Id = screen
            };
        }

        public BayConfig()
        {
            Slots = Array.Empty<SlotConfig>();
            MeterSlots = Array.Empty<MeterSlotConfig>();
        }

        /// <summary>
        /// MeterSlots is never assigned here and stays null.
        /// </summary>
        public BayConfig(SlotConfig[] slots, AssignerRegularity focusRegularity, int focusRegular, int screen)
        {
            Slots = slots;
            FocusMeterRegularity = focusRegularity;
            FocusMeterRegular = focusRegular;
            Screen = screen;
            Id = screen;
        }

        private SlotConfig[] m_slots;
    }
}
