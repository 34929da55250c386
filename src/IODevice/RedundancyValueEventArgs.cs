/*
 * Wraps one Redundancy value as a ValueEventArgs, serialized as protobuf field 1 and as a
 * DataContract member. The parameterless constructor leaves the default struct, whose IsEnabled is
 * false.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.IODevice
{
    [ProtoContract]
    // each type in the hierarchy is serialized with a unique fieldNumber
    // https://developers.google.com/protocol-buffers/docs/proto
    // §Inheritance§
    //
    [DataContract]
    public class RedundancyValueEventArgs: ValueEventArgs
    {
        public RedundancyValueEventArgs(Redundancy redundancy)
        {
            m_redundancy = redundancy;
        }

        public RedundancyValueEventArgs()
        {
        }

        [ProtoMember(1)]
        [DataMember]
        private readonly Redundancy m_redundancy;

        public Redundancy Redundancy
        {
            get
            {
                return m_redundancy;
            }
        }

        public override string ToString()
        {
            // Appends the Redundancy summary after the base text, for example "<base text>
            // Redundancy [disabled]".
            return base.ToString() + " " + this.Redundancy.ToString();
        }
    }
}
