/*
 * Batch element returning a display value for a function handle, registered as include 103 on
 * AssignerBatchElem. The handle and ValueEventArgs are serialized from private fields set only by
 * the constructor or the deserializer. SequenceNo is a separate settable property under tag 3.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class ReturnProxyDisplayBatchElem : AssignerBatchElem
    {
        [DataMember]
        [ProtoMember(1)]
        private Int32 m_functionHandle;

        /// <summary>
        /// The ValueEventArgs has its own SequenceNo from AssignerArgs, distinct from this
        /// element's.
        /// </summary>
        [DataMember]
        [ProtoMember(2)]
        private ValueEventArgs m_display;

        public ReturnProxyDisplayBatchElem(int functionHandle, ValueEventArgs display)
        {
            m_functionHandle = functionHandle;
            m_display = display;
        }

        public ReturnProxyDisplayBatchElem()
        {
        }

        public int FunctionHandle
        {
            get { return m_functionHandle; }
        }

        public ValueEventArgs Display
        {
            get { return m_display; }
        }

        [DataMember]
        [ProtoMember(3)]
        public int SequenceNo
        {
            get; set;
        }

        public override string ToString()
        {
            return base.ToString() + " FunctionHandle:[" + FunctionHandle + "] DisplayValue:[" + Display + "] Sequence No. " + SequenceNo;
        }
    }
}
