/*
 * Carries an optional mix-pass identifier and a name as read-only values. Its protobuf contract
 * also covers the subtype that adds a date.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// ProtoInclude tag 100 lets a serialized subtype instance come back as the subtype.
    /// </summary>
    [ProtoContract, DataContract, ProtoInclude(100, typeof(MixPassIdNameAndDateValueEventArgs))]
    public class MixPassIdAndNameValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Nullable, so a message can carry a name with no identifier.
        /// </summary>
        [DataMember, ProtoMember(1)] 
        private readonly int? m_mixPassUid;

        [DataMember, ProtoMember(2)] 
        private readonly string m_mixPassName;

        public MixPassIdAndNameValueEventArgs()
        {
        }

        public MixPassIdAndNameValueEventArgs(int? mixPassUid, string mixPassName)
        {
            m_mixPassUid = mixPassUid;
            m_mixPassName = mixPassName;
        }

        public int? MixPassUid
        {
            get { return m_mixPassUid; }
        }

        public string MixPassName
        {
            get { return m_mixPassName; }
        }
    }
}
