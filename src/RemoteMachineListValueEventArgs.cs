/*
 * Carries a list of remote machine snapshots as a serializable payload.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class RemoteMachineListValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// The list is stored by reference. Its elements can be any registered subtype of
        /// RemoteMachineData.
        /// </summary>
        public RemoteMachineListValueEventArgs(List<RemoteMachineData> datas)
        {
            MachineDatas = datas;
        }

        public RemoteMachineListValueEventArgs()
        {
            MachineDatas = new List<RemoteMachineData>();
        }
        [DataMember]
        [ProtoMember(1)]
        public List<RemoteMachineData> MachineDatas { get; set; }
    }

}
