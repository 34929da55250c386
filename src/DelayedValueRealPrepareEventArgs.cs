/*
 * Extends real-value prepare data with one settable integer, LikelyValueDelayMs, which is
 * serialized as protobuf field 1.
 */
namespace PRIRORA.NetworkTypes
{
    using System.Runtime.Serialization;
    using ProtoBuf;

    [ProtoContract, DataContract]
    public class DelayedValueRealPrepareEventArgs : RealPrepareEventArgs
    {
        public DelayedValueRealPrepareEventArgs()
        {
        }

        [ProtoMember(1), DataMember]
        public int LikelyValueDelayMs { get; set; }
    }
}
