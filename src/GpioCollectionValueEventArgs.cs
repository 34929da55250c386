/*
 * Wraps one GpioCollection as a read-only event value for DataContract and protobuf-net, stored by
 * reference; the parameterless constructor leaves it null.
 */
using ProtoBuf;
using System.Runtime.Serialization;
using PRIRORA.NetworkTypes.GpioLib;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class GpioCollectionValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private GpioCollection m_gpioCollection;

        public GpioCollectionValueEventArgs(GpioCollection states)
        {
            m_gpioCollection = states;
        }

        public GpioCollectionValueEventArgs() { }

        public GpioCollection GpioCollection => m_gpioCollection;
    }
}
