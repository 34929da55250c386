/*
 * Carries a settable list of KvmCardValueEventArgs as member 1; the constructor starts it empty so
 * the property is non-null when no list is supplied.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class KvmCardListValueEventArgs : ValueEventArgs
    {
        public KvmCardListValueEventArgs()
        {
            //Sets this for ProtoBuff
            KvmCardList = new List<KvmCardValueEventArgs>();
        }

        [DataMember]
        [ProtoMember(1)]
        public List<KvmCardValueEventArgs> KvmCardList { get; set; }
    }
}
