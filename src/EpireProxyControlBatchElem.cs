/*
 * Batch element naming a control handle, a function handle and a FunctionId, carried under
 * protobuf tags 1, 2 and 3 and registered as include 101 on AssignerBatchElem.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract, ProtoContract]
    public class EpireProxyControlBatchElem : AssignerBatchElem
    {
        public EpireProxyControlBatchElem(int controlHandle, int functionHandle, FunctionId functionId)
        {
            ControlHandle = controlHandle;            
            FunctionHandle = functionHandle;
            FunctionId = functionId;
        }

        /// <summary>
        /// Leaves all three values at their defaults for the deserializer to set.
        /// </summary>
        public EpireProxyControlBatchElem()
        {
        }

        [DataMember]
        [ProtoMember(1)]
        public int ControlHandle
        {
            get; set;
        }

        [DataMember]
        [ProtoMember(2)]
        public int FunctionHandle
        {
            get; set;
        }

        [DataMember]
        [ProtoMember(3)]
        public FunctionId FunctionId
        {
            get; set;
        }

        public override string ToString()
        {
            return base.ToString() + "ControlHandle:" + ControlHandle + " FunctionHandle:" + FunctionHandle + " FunctionId:[" + FunctionId + "]";
        }

    }
}
