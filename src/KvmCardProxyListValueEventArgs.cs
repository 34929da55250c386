/*
 * Carries a settable list of KvmCardProxyValueEventArgs as member 1; the constructor starts it
 * empty so the property is non-null when no list is supplied.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class KvmCardProxyListValueEventArgs : ValueEventArgs
    {
        public KvmCardProxyListValueEventArgs()
        {
            //Sets this for ProtoBuff
            KvmCardList = new List<KvmCardProxyValueEventArgs>();
        }

        [ProtoMember(1)]
        [DataMember]
        public List<KvmCardProxyValueEventArgs> KvmCardList { get; set; }
    }
}
