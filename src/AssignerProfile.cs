/*
 * Eleven DataContract properties: nine Int64 time values named for stages of sending, input,
 * display and return batching, and two Int32 batch sizes, all starting at 0. The class has
 * DataContract attributes but no protobuf-net ones.
 */
using System;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    public class AssignerProfile
    {
        public AssignerProfile()
        {
        }

        [DataMember]
        public Int64 SendTime { get; set; }

        [DataMember]
        public Int64 AddToBatchTime { get; set; }

        [DataMember]
        public Int64 SendBatchTxTime { get; set; }

        [DataMember]
        public Int64 SendBatchRxTime { get; set; }

        [DataMember]
        public Int64 InputTime { get; set; }

        [DataMember]
        public Int64 SendToDisplaysTime { get; set; }

        [DataMember]
        public Int64 AddToReturnBatchTime { get; set; }

        [DataMember]
        public Int64 ReturnBatchTxTime { get; set; }

        [DataMember]
        public Int64 ReturnBatchRxTime { get; set; }

        [DataMember]
        public Int32 ReturnBatchSize { get; set; }

        [DataMember]
        public Int32 SendBatchSize { get; set; }
    }
}
