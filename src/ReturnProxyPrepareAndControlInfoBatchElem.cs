/*
 * Batch element returning prepare data along with the function and control handles it belongs to,
 * registered as include 106 on AssignerBatchElem.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class ReturnProxyPrepareAndControlInfoBatchElem : AssignerBatchElem
    {
        /// <summary>
        /// These three private fields are what both serializers read and write; they are set only
        /// by the constructor or during deserialization, so the read-only properties below cannot
        /// change them afterwards.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        private Int32 m_functionHandle;

        [DataMember]
        [ProtoMember(2)]
        private Int32 m_controlHandle;

        [DataMember]
        [ProtoMember(3)]
        private PrepareEventArgs m_prepare;

        public ReturnProxyPrepareAndControlInfoBatchElem(int functionHandle, int controlHandle, PrepareEventArgs prepare)
        {
            m_functionHandle = functionHandle;
            m_controlHandle = controlHandle;
            m_prepare = prepare;            
        }

        public ReturnProxyPrepareAndControlInfoBatchElem()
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

        public PrepareEventArgs Prepare
        {
            get { return m_prepare; }
        }

        /// <summary>
        /// Settable on its own and kept apart from the SequenceNo inside Prepare, which
        /// AssignerArgs defines.
        /// </summary>
        [DataMember]
        [ProtoMember(4)]
        public int SequenceNo
        {
            get; set;
        }

        public override string ToString()
        {
            return base.ToString() + " FunctionHandle:" + FunctionHandle + " ControlHandle:" + ControlHandle + " Prepare:[" + Prepare + "] Sequence No. " + SequenceNo;
        }
    }
}
