/*
 * Adds the pass date to the id and name of its base, as protobuf-net member 1 and a data member,
 * while the id and name go through the base constructor unchanged. The empty constructor leaves
 * the date at DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// A mix pass id and name with the date of the pass.
    /// </summary>
    [ProtoContract, DataContract]
    public class MixPassIdNameAndDateValueEventArgs : MixPassIdAndNameValueEventArgs
    {
        [DataMember, ProtoMember(1)]
        private readonly DateTime m_mixPassDate;

        public MixPassIdNameAndDateValueEventArgs()
        {
        }

        public MixPassIdNameAndDateValueEventArgs(int? mixPassUid, string mixPassName, DateTime mixPassDate)
            : base(mixPassUid, mixPassName)
        {
            m_mixPassDate = mixPassDate;
        }

        public DateTime MixPassDate
        {
            get { return m_mixPassDate; }
        }
    }
}
