/*
 * Batch element pairing a function handle with a FunctionId, serialized under protobuf tags 1 and
 * 2 inside this subtype's own message; it is include 100 on AssignerBatchElem.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    public class CreateProxyControlBatchElem : AssignerBatchElem
    {
        public CreateProxyControlBatchElem(int functionHandle, FunctionId functionId)
        {
            FunctionHandle = functionHandle;
            FunctionId = functionId;
        }

        /// <summary>
        /// Used by deserialization; both properties stay at their defaults until the serializer
        /// fills them.
        /// </summary>
        public CreateProxyControlBatchElem()
        { }

        [DataMember]
        [ProtoMember(1)]
        public int FunctionHandle
        {
            get; set;
        }

        [DataMember]
        [ProtoMember(2)]
        public FunctionId FunctionId
        {
            get; set;
        }

        public override string ToString()
        {
            return base.ToString() + " FunctionHandle:" + FunctionHandle + " FunctionId:[" + FunctionId + "]";
        }
    }
    
}
