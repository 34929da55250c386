/*
 * Holds the path regulars being dragged and one destination path regular, serialized by
 * DataContract and protobuf-net as members 1 and 2.
 */
using ProtoBuf;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class BankCopyContainer
    {
        [DataMember]
        [ProtoMember(1)]
        private List<int> m_draggedPathRegulars;

        [DataMember]
        [ProtoMember(2)]
        private int m_destinationPathRegular;

        public BankCopyContainer(List<int> draggedPathRegulars, int destinationPathRegular)
        {
            // Stores the caller's list itself, not a copy, so later edits to it show through
            // DraggedPathRegulars.
            m_draggedPathRegulars = draggedPathRegulars;
            m_destinationPathRegular = destinationPathRegular;
        }

        public BankCopyContainer()
        {
            // Gives a parameterless instance a non-null empty list; the destination stays at zero.
            m_draggedPathRegulars = new List<int>();
        }

        public List<int> DraggedPathRegulars
        {
            get => m_draggedPathRegulars;
            set => m_draggedPathRegulars = value;
        }

        public int DestinationPathRegular
        {
            get => m_destinationPathRegular;
            set => m_destinationPathRegular = value;
        }
    }
}
