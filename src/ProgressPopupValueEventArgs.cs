/*
 * Reports progress for a popup: whether an update is running, a message, a percentage, and an
 * optional failure flag. Unlike the other value types here, every property has a public setter, so
 * instances are mutable.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
    [DataContract, ProtoContract]
    public class ProgressPopupValueEventArgs : ValueEventArgs {
        
        /// <summary>
        /// percentageProgress is stored as given, with no range check. When hasFailed is omitted it
        /// stays null.
        /// </summary>
        public ProgressPopupValueEventArgs(bool updateInProgress, string message, int percentageProgress, bool? hasFailed = null) {
            UpdateInProgress = updateInProgress;
            Message = message;
            PercentageProgress = percentageProgress;
            HasFailed = hasFailed;
        }

        public ProgressPopupValueEventArgs() {
            
        }

        [DataMember, ProtoMember(1)]
        public bool UpdateInProgress { get; set; }

        [DataMember, ProtoMember(2)]
        public string Message { get; set; }

        [DataMember, ProtoMember(3)]
        public int PercentageProgress { get; set; }

        [DataMember, ProtoMember(4)]
        public bool? HasFailed { get; set; }
    }
}
