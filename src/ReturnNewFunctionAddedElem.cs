/*
 * Two batch elements: one carries a FunctionId under protobuf tag 1, and the other pairs a
 * function handle with a control handle. They are includes 105 and 107 on AssignerBatchElem.
 */
using ProtoBuf;
using System;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class ReturnNewFunctionAddedElem : AssignerBatchElem
    {
        public ReturnNewFunctionAddedElem()
        {
            
        }

        [DataMember]
        [ProtoMember(1)]
        public FunctionId FunctionId
        {
            get; set;
        }

        public override string ToString()
        {
            return base.ToString() + " FunctionId:[" + FunctionId + "]";
        }
    }

    [DataContract]
    [ProtoContract]
    public class ReturnExpiredFunctionHandleBatchElem : AssignerBatchElem
    {
        /// <summary>
        /// The serializers read and write these private fields directly, so the values come only
        /// from the constructor or from deserialization, and the properties below are read-only.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        private Int32 m_functionHandle;

        [DataMember]
        [ProtoMember(2)]
        private Int32 m_controlHandle;

        /// <summary>
        /// Arguments are function handle then control handle, matching tags 1 and 2.
        /// </summary>
        public ReturnExpiredFunctionHandleBatchElem(int functionHandle, int controlHandle)
        {
            m_functionHandle = functionHandle;
            m_controlHandle = controlHandle;
        }

        public ReturnExpiredFunctionHandleBatchElem()
        {
        }

        public int FunctionHandle
        {
            get { return m_functionHandle; }
        }

        public int ControlHandle
        {
            get { return m_controlHandle; }
        }

        public override string ToString()
        {
            return base.ToString() + " FunctionHandle:" + FunctionHandle + " ControlHandle:" + ControlHandle;
        }
    }
}
