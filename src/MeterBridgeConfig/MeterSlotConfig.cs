/*
 * Describes a meter slot in the older form, with a grid position and span plus a source regularity
 * and regular. MeterBridgeConfiguration.UpdateForCurrentVersion turns each such slot into a
 * PathMeterSlotConfig with the same values and clears the old array.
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
    public class MeterSlotConfig
    {
        public MeterSlotConfig() { }

        /// <summary>
        /// A slot built with only row and column covers 1 x 1, has a NotSet source, and a source
        /// regular of 0.
        /// </summary>
        public MeterSlotConfig(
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

        [DataMember]
        [XmlAttribute("Row")]
        [ProtoMember(1)]
        public int Row { get; set; }

        [ProtoMember(2)]
        [DataMember]
        [XmlAttribute("Column")]
        public int Column { get; set; }

        [DataMember]
        [XmlAttribute("RowSpan")]
        [ProtoMember(3)]
        public int RowSpan { get; set; }

        [ProtoMember(4)]
        [DataMember]
        [XmlAttribute("ColumnSpan")]
        public int ColumnSpan { get; set; }

        /// <summary>
        /// XML skips the enum itself, so in XML the value travels only through
        /// SourceRegularityString.
        /// </summary>
        [ProtoMember(5)]
        [DataMember]
        [XmlIgnore]
        public AssignerRegularity SourceRegularity { get; set; }

        // This is implemented due to the changes made to LxAssignerRegularity that no longer allow the enum string to be written to XML.
        [DataMember]
        [XmlAttribute("SourceRegularity")]
        [ProtoMember(6)]
        public string SourceRegularityString
        {
            get
            {
                return this.SourceRegularity.ToString();
            }
            set
            {
                // Enum.Parse is case-sensitive here and throws on a null or unknown name, so a bad
                // attribute fails the whole read.
                this.SourceRegularity = (AssignerRegularity)System.Enum.Parse(typeof(AssignerRegularity), value);
            }
        }

        /// <summary>
        /// With no name given, the XML attribute takes the property name.
        /// </summary>
        [ProtoMember(7)]
        [DataMember]
        [XmlAttribute]
        public int SourceRegular { get; set; }
    }
}
