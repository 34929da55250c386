/*
 * Request made of three free strings: an operation and two parameters. Each is serialized as its
 * own protobuf field and stays null when not set.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.FileAssignerArgs.Commands
{
    [DataContract, ProtoContract]
    public class GenericFileOperationRequest : FileOperationRequest
    {
        public GenericFileOperationRequest()
        {
        }

        [DataMember, ProtoMember(1)]
        public string OperationStr { get; set; }

        [DataMember, ProtoMember(2)]
        public string FirstParameter { get; set; }

        [DataMember, ProtoMember(3)]
        public string SecondParameter { get; set; }
    }
}
