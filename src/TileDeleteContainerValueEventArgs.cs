/*
 * Wraps one TileDeleteContainer as an event value serialized as member 1; its property has a
 * setter, so the container can be replaced after construction, and the parameterless constructor
 * leaves it null.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class TileDeleteContainerValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private TileDeleteContainer m_tileDeleteContainer;

        public TileDeleteContainerValueEventArgs(TileDeleteContainer tileDeleteContainer)
        {
            m_tileDeleteContainer = tileDeleteContainer;
        }

        public TileDeleteContainerValueEventArgs() { }

        public TileDeleteContainer TileDeleteContainer
        {
            get => m_tileDeleteContainer;
            set => m_tileDeleteContainer = value;
        }
    }
}
