/*
 * Wraps one BankCopyContainer as a serialized event value under protobuf member 1; the property
 * has a setter, and the parameterless constructor leaves the container null.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class BankCopyContainerValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private BankCopyContainer m_bankCopyContainer;

        public BankCopyContainerValueEventArgs(BankCopyContainer bankCopyContainer)
        {
            m_bankCopyContainer = bankCopyContainer;
        }

        public BankCopyContainerValueEventArgs() { }

        public BankCopyContainer BankCopyContainer
        {
            get => m_bankCopyContainer;
            set => m_bankCopyContainer = value;
        }
    }
}
