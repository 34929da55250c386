/*
 * Carries a new long name together with its edit status. Both values are fixed at construction,
 * and serializers read and write the private readonly fields directly.
 */
namespace PRIRORA.NetworkTypes
{
    using ProtoBuf;
    using System.Runtime.Serialization;

    [ProtoContract]
    [DataContract]
    public class LongNameSetValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly NameEditStatus m_longNameEditStatus;

        [DataMember]
        [ProtoMember(2)]
        private readonly string m_longName = "";

        /// <summary>
        /// The arguments come in name-then-status order, the reverse of the property order below.
        /// </summary>
        public LongNameSetValueEventArgs(string             name,
                                         NameEditStatus status)
        {
            m_longNameEditStatus = status;
            m_longName           = name;
        }

        /// <summary>
        /// Leaves the name as "" and the status at the enum's zero value.
        /// </summary>
        public LongNameSetValueEventArgs()
        {
        }

        public NameEditStatus LongNameEditStatus
        {
            get { return m_longNameEditStatus; }
        }

        public string LongName
        {
            get { return m_longName; }
        }
    }
}
