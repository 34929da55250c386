/*
 * Wraps one MsgEventArgs as an event value, and that message serializes with its concrete
 * subclass. The parameterless constructor leaves MsgValue null.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
    [DataContract, ProtoContract]
    public class MsgValueEventArgs : ValueEventArgs {
        public MsgValueEventArgs() {
        }

        public MsgValueEventArgs(MsgEventArgs msgValue) {
            MsgValue = msgValue;
        }

        [DataMember, ProtoMember(1)]
        public MsgEventArgs MsgValue { get; private set; }
    }
}
