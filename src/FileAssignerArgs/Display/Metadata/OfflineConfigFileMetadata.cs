/*
 * File metadata that adds a client type and a client name, both settable and serialized as
 * protobuf fields 1 and 2.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.FileAssignerArgs.Display.Metadata
{
    [DataContract, ProtoContract]
    public class OfflineConfigFileMetadata : FileMetadata
    {
        public OfflineConfigFileMetadata()
        {
        }

        [DataMember, ProtoMember(1)]
        public ClientDataType ClientType { get; set; }

        [DataMember, ProtoMember(2)]
        public string ClientName { get; set; }
    }
}
