using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract, ProtoContract]
    public class AssignerBatchSend
    {
        /// <summary>
        /// Serialised through the private field, because the property has no setter.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        private List<AssignerBatchElem> m_batch;
               
        /// <summary>
        ///  This constructor is used when sending - batch points to the send batch.
        /// </summary>
        /// <param name="batch">The batch to send.</param>
        public AssignerBatchSend(List<AssignerBatchElem> batch)
        {
            // Stores the caller's list, not a copy, so later changes to that list appear in this
            // object.
            m_batch = batch;
        }

        /// <summary>
        ///  This constructor is used when receiving.
        /// </summary>
        public AssignerBatchSend()
        {
            
        }


        /// <summary>
        /// Null on a receiver until deserialisation fills it.
        /// </summary>
        public List<AssignerBatchElem> Batch
        {
            get { return m_batch; }
        }

    }
}
