/*
 * Carries a soft key group, an index within it and a SoftKeyFunctionMenuItem as serialisable event
 * arguments. The properties are publicly settable. The parameterless constructor leaves Group at
 * its zero value, Index 0 and NewFunction null.
 */
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.MiscAssignerArgs;

namespace PRIRORA.NetworkTypes.SoftKeysAssignerArgs
{
    [DataContract]
    [ProtoContract]
    public class SoftKeyRequestSwapValueEventArgs : ValueEventArgs
    {
        public SoftKeyRequestSwapValueEventArgs(SoftKeyGroupId group, int index, SoftKeyFunctionMenuItem newFunction)
        {
            Group = group;
            Index = index;
            NewFunction = newFunction;
        }

        public SoftKeyRequestSwapValueEventArgs()
        {
        }

        [ProtoMember(1), DataMember]
        public SoftKeyGroupId Group { get; set; }

        [DataMember, ProtoMember(2)]
        public int Index { get; set; }

        [DataMember, ProtoMember(3)]
        public SoftKeyFunctionMenuItem NewFunction { get; set; }
    }
}
