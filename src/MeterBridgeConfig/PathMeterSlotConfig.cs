namespace PRIRORA.NetworkTypes.MeterBridgeConfig
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using ProtoBuf;

    /// <summary>
    /// Meter slot configuration, indicating the display path source for a particular meter in the MBCS
    /// </summary>
    [ProtoContract]
    [DataContract]
    public class PathMeterSlotConfig : SlotConfig
    {
        /// <summary>
        /// Its proto tags sit in a nested message under SlotConfig's ProtoInclude 100, so they do
        /// not clash with the base tags such as Row's tag 1.
        /// </summary>
        public PathMeterSlotConfig() { }

        public PathMeterSlotConfig(
            int row,
            int column,
            int rowSpan = 1,
            int columnSpan = 1,
            AssignerRegularity sourceRegularity = AssignerRegularity.NotSet,
            int sourceRegular = 0)
        {
            this.Row = row;
            this.Column = column;
            this.RowSpan = rowSpan;
            this.ColumnSpan = columnSpan;
            this.SourceRegularity = sourceRegularity;
            this.SourceRegular = sourceRegular;
        }

        /// <summary>
        /// In XML this enum is carried only by SourceRegularityString. In proto and data contract
        /// form both are written, and reading the string sets the enum again.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        [XmlIgnore]
        public AssignerRegularity SourceRegularity { get; set; }

        // This is implemented due to the changes made to LxAssignerRegularity that no longer allow the enum string to be written to XML.
        [XmlAttribute("SourceRegularity")]
        [ProtoMember(2)]
        [DataMember]
        public string SourceRegularityString
        {
            get
            {
                return this.SourceRegularity.ToString();
            }
            set
            {
                // Enum.Parse is case-sensitive and throws on null or unknown names, which fails
                // the whole load. Numeric strings are accepted.
                this.SourceRegularity = (AssignerRegularity)System.Enum.Parse(typeof(AssignerRegularity), value);
            }
        }

        [ProtoMember(3)]
        [DataMember]
        [XmlAttribute]
        public int SourceRegular { get; set; }
    }
}
