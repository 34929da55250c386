/*
 * Carries a long and a short name, each with its own edit status, plus a format component string.
 * ToString gives a multi-line debug dump and ToDisplayString gives the long name alone. The four
 * name fields are fixed at construction, and only the format string can change afterwards.
 */
namespace PRIRORA.NetworkTypes
{
    using ProtoBuf;
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// Tag 100 marks the subclass's data in the protobuf stream, so it must stay distinct from this
    /// type's member tags 1 to 5.
    /// </summary>
    [ProtoContract]
    [DataContract]
    [ProtoInclude(100, typeof(ChannelNameOptionDisplayValueEventArgs))]
    public class NameDisplayValueEventArgs : ValueEventArgs
    {
        [ProtoMember(1)]
        [DataMember]
        private readonly NameEditStatus m_longNameEditStatus;

        [DataMember]
        [ProtoMember(2)]
        private readonly NameEditStatus m_shortNameEditStatus;

        [DataMember]
        [ProtoMember(3)]
        private readonly string m_longName = "";

        [DataMember]
        [ProtoMember(4)]
        private readonly string m_shortName = "";

        /// <summary>
        /// This is the only field without readonly. It is filled after construction through
        /// FormatCompString, and the four-argument constructor leaves it at "".
        /// </summary>
        [DataMember]
        [ProtoMember(5)]
        private string m_formatCompString = "";

        public NameDisplayValueEventArgs()
        {
        }

        /// <summary>
        /// Nothing checks the arguments for null, so a null name replaces the "" default and is
        /// stored as null.
        /// </summary>
        public NameDisplayValueEventArgs(NameEditStatus longNameEditStatus,
                                         string        longName,
                                         NameEditStatus shortNameEditStatus,
                                         string        shortName)
        {
            m_longNameEditStatus  = longNameEditStatus;
            m_longName            = longName;
            m_shortNameEditStatus = shortNameEditStatus;
            m_shortName           = shortName;
        }

        public NameEditStatus LongNameEditStatus
        {
            get { return m_longNameEditStatus; }
        }

        public NameEditStatus ShortNameEditStatus
        {
            get { return m_shortNameEditStatus; }
        }

        public string LongName
        {
            get { return m_longName; }
        }

        public string ShortName
        {
            get { return m_shortName; }
        }

        public string FormatCompString
        {
            get { return m_formatCompString; }
            set { m_formatCompString = value; }
        }

        /// <summary>
        /// Adds three lines after the base text. For a long name of Gain, the first line reads
        /// Long: Status= followed by the status, then : "Gain". A null name appends nothing, which
        /// leaves empty quotes.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder(base.ToString());

            sb.Append(" \n");
            sb.Append("Long: Status=").Append(m_longNameEditStatus).Append(": \"").Append(m_longName).Append("\" \n");
            sb.Append("Short: Status=").Append(ShortNameEditStatus).Append(": \"").Append(m_shortName).Append("\" \n");
            sb.Append("FormatComponent: \"").Append(m_formatCompString).Append("\"");

            return sb.ToString();
        }

        /// <summary>
        /// The short name and the format string never appear in the display text.
        /// </summary>
        public override string ToDisplayString()
        {
            return LongName;
        }
    }
}
