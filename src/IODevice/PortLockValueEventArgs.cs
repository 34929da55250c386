/*
 * Carries one PortLock value as a ValueEventArgs, serialized as protobuf field 1 and as a
 * DataContract member. The parameterless constructor leaves the value at its default.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.IODevice
{
    [ProtoContract]
    // each type in the hierarchy is serialized with a unique fieldNumber
    // https://developers.google.com/protocol-buffers/docs/proto
    // §Inheritance§
    //
    [DataContract]
    public class PortLockValueEventArgs : ValueEventArgs
    {
        public PortLockValueEventArgs(PortLock portLock)
        {
            m_portLock = portLock;
        }

        public PortLockValueEventArgs()
        {
        }

        [ProtoMember(1)]
        [DataMember]
        private readonly PortLock m_portLock;

        public PortLock Status
        {
            get
            {
                return m_portLock;
            }
        }
    }
}
