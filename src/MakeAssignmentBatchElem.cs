/*
 * Batch element that links a FunctionId and its AssignerFunctionLocation to a ControlId,
 * serialized under protobuf tags 1 to 3 and registered as include 104 on AssignerBatchElem.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    public class MakeAssignmentBatchElem : AssignerBatchElem
    {        
        /// <summary>
        /// This is the only constructor, so senders fill all three properties after creating the
        /// element.
        /// </summary>
        public MakeAssignmentBatchElem()
        {
            
        }

        [DataMember]
        [ProtoMember(1)]
        public FunctionId FunctionId
        {
            get; set;
        }

        [DataMember]
        [ProtoMember(2)]
        public AssignerFunctionLocation FunctionLocation
        {
            get; set;
        }
                
        [DataMember]
        [ProtoMember(3)]
        public ControlId ControlId
        {
            get; set;
        }

        public override string ToString()
        {
            return base.ToString() + " FunctionId:[" + FunctionId + "] FunctionLocation:[" + FunctionLocation + "] ControlId:[" + ControlId + "]";
        }
    }    
}
