/*
 * Batch element sending an input value to a control handle, with a sequence number, registered as
 * include 102 on AssignerBatchElem. Instances can go back to one static MemoryPool shared by the
 * whole type, through the Reset and Free members of IMemoryPoolable.
 */
using System;
using System.Runtime.Serialization;
using PRIRORA.UtilsLib.MemoryPool;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class SendProxyInputBatchElem : AssignerBatchElem, IMemoryPoolable
    {
        public SendProxyInputBatchElem()
        {
        }

        #region Memory pool for SendProxyInputBatchElem

        static private readonly MemoryPool<SendProxyInputBatchElem> s_memoryPool = new MemoryPool<SendProxyInputBatchElem>(true);
        static public MemoryPool<SendProxyInputBatchElem> MemoryPool { get { return s_memoryPool; } }

        /// <summary>
        /// Clears the control handle, the value reference and the inherited AddTime, so a pooled
        /// instance carries none of these three over.
        /// </summary>
        public void Reset()
        {
            ControlHandle = 0;
            Value = null;
            AddTime = 0;
        }

        public void Free()
        {
            MemoryPool.Free(this);
        }
                
        #endregion

        [DataMember]
        [ProtoMember(1)]
        public Int32 ControlHandle
        {
            get; set;
        }

        [DataMember]
        [ProtoMember(2)]
        public ValueEventArgs Value
        {
            get; set;
        }

        [DataMember]
        [ProtoMember(3)]
        public Int32 SequenceNo
        {
            get; set;
        }

        public override string ToString()
        {
            return base.ToString() + " ControlHandle:" + ControlHandle + " InputValue:[" + Value + "] Sequence No." + SequenceNo;
        }

    }
}
