/*
 * Carries a move of a plugin from one strip position to another. The backing fields, not the
 * read-only properties, are tagged for serialization, so deserializers can fill them without
 * setters.
 */
namespace PRIRORA.NetworkTypes.LogitonixAssignerArgs
{
    using System.Runtime.Serialization;

    using ProtoBuf;

    [DataContract]
    [ProtoContract]
    public class PluginPositionChangeValueEventArgs : ValueEventArgs
    {
        [DataMember, ProtoMember(1)]
        private int m_sourceStripPos;

        [DataMember, ProtoMember(2)]
        private int m_destStripPos;

        public PluginPositionChangeValueEventArgs(int sourceStripPos, int destStripPos)
        {
            this.m_sourceStripPos = sourceStripPos;
            this.m_destStripPos = destStripPos;
        }

        /// <summary>
        /// Used by serializers; both positions stay 0 until the fields are filled.
        /// </summary>
        public PluginPositionChangeValueEventArgs()
        {
        }

        public int SourceStripPosition => this.m_sourceStripPos;

        public int DestinationStripPosition => this.m_destStripPos;

        public override string ToString() =>
            $"Source {this.SourceStripPosition} Dest {this.DestinationStripPosition}";
    }
}
