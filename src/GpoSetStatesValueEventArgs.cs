/*
 * Carries a port uid together with a GpoCollection, both read-only after construction and
 * serialized as protobuf members 1 and 2.
 */
using ProtoBuf;
using System.Runtime.Serialization;
using PRIRORA.NetworkTypes.GpioLib;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class GpoSetStatesValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private int m_gpioPortUid;

        [DataMember]
        [ProtoMember(2)]
        private GpoCollection m_gpoCollection;

        public GpoSetStatesValueEventArgs(int gpioPortUid, GpoCollection gpoCollection)
        {
            m_gpioPortUid = gpioPortUid;
            m_gpoCollection = gpoCollection;
        }

        public GpoSetStatesValueEventArgs() { }

        public int GpioPortUid => m_gpioPortUid;

        public GpoCollection GpoCollection => m_gpoCollection;

        public override string ToString()
        {
            // The ?. makes a null collection print as empty text instead of throwing; uid 5 with
            // no collection ends in "Port Uid:5 GPO Collection:".
            return $"{base.ToString()} Port Uid:{m_gpioPortUid} GPO Collection:{m_gpoCollection?.ToString()}";
        }
    }
}
