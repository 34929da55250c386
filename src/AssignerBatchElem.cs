/*
 * Common base for every element placed in an assigner batch, holding the Int64 AddTime that both
 * serializers carry. Each subclass is registered twice, once as a DataContract known type and once
 * as a protobuf-net include with its own tag from 100 to 107. A new subclass must therefore be
 * added to both lists, and existing tags must stay unchanged so data written with them still
 * reads.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;
using ProtoBuf.Meta;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [KnownType(typeof(CreateProxyControlBatchElem))]
    [KnownType(typeof(EpireProxyControlBatchElem))]
    [KnownType(typeof(SendProxyInputBatchElem))] 
    [KnownType(typeof(ReturnProxyDisplayBatchElem))] 
    [KnownType(typeof(MakeAssignmentBatchElem))]
    [KnownType(typeof(ReturnNewFunctionAddedElem))]
    [KnownType(typeof(ReturnExpiredFunctionHandleBatchElem))]
    [KnownType(typeof(ReturnProxyPrepareAndControlInfoBatchElem))]
    [ProtoContract]
    [ProtoInclude(100, typeof(CreateProxyControlBatchElem))]
    [ProtoInclude(101, typeof(EpireProxyControlBatchElem))]
    [ProtoInclude(102, typeof(SendProxyInputBatchElem))]
    [ProtoInclude(103, typeof(ReturnProxyDisplayBatchElem))]
    [ProtoInclude(104, typeof(MakeAssignmentBatchElem))]
    [ProtoInclude(105, typeof(ReturnNewFunctionAddedElem))]
    [ProtoInclude(106, typeof(ReturnProxyPrepareAndControlInfoBatchElem))]
    [ProtoInclude(107, typeof(ReturnExpiredFunctionHandleBatchElem))]
    public class AssignerBatchElem
    {
        public AssignerBatchElem()
        {
            
        }

        [DataMember]
        [ProtoMember(1)]
        public Int64 AddTime
        {
            get; set;
        }

        /// <summary>
        /// Subclass ToString overrides append their own fields to this text.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + " AddTime:" + AddTime;
        }
    }
}
