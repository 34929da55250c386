/*
 * Groups three int lists, for layer, bank and path regulars, as a payload for DataContract and
 * protobuf-net, with each list exposed through a read-write property.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class TileDeleteContainer
    {
        [DataMember]
        [ProtoMember(1)]
        private List<int> m_layerRegulars;

        [DataMember]
        [ProtoMember(2)]
        private List<int> m_bankRegulars;

        [DataMember]
        [ProtoMember(3)]
        private List<int> m_pathRegulars;

        public TileDeleteContainer(List<int> layerRegulars, List<int> bankRegulars, List<int> pathRegulars)
        {
            // Keeps the caller's lists by reference, with no copy and no null check.
            m_layerRegulars = layerRegulars;
            m_bankRegulars = bankRegulars;
            m_pathRegulars = pathRegulars;
        }

        public TileDeleteContainer()
        {
            // A parameterless instance starts with three empty lists, so callers can add to each
            // property without a null check.
            m_layerRegulars = new List<int>();
            m_bankRegulars = new List<int>();
            m_pathRegulars = new List<int>();
        }

        public List<int> LayerRegulars
        {
            get => m_layerRegulars;
            set => m_layerRegulars = value;
        }

        public List<int> BankRegulars
        {
            get => m_bankRegulars;
            set => m_bankRegulars = value;
        }

        public List<int> PathRegulars
        {
            get => m_pathRegulars;
            set => m_pathRegulars = value;
        }
    }
}
