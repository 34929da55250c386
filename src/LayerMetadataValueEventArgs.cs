/*
 * Carries a list of LayerMetadata as a serialized event value. The constructor copies the incoming
 * sequence into a new list, but Metdata returns the stored list itself, so changes made through
 * the property alter this instance.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class LayerMetadataValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private System.Collections.Generic.List<LayerMetadata> m_metadata;

        public LayerMetadataValueEventArgs(System.Collections.Generic.IEnumerable<LayerMetadata> metadata)
        {
            m_metadata = new System.Collections.Generic.List<LayerMetadata>(metadata);
        }

        public LayerMetadataValueEventArgs()
        {
            m_metadata = new System.Collections.Generic.List<LayerMetadata>();
        }

        public System.Collections.Generic.List<LayerMetadata> Metdata => m_metadata;
    }
}
