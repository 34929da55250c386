/*
 * Abstract base for file requests. KnownType and ProtoInclude let both serializers round-trip its
 * two subtypes through this type, with protobuf tags 100 and 101 marking which subtype was
 * written.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.FileAssignerArgs.Commands
{
    [DataContract]
    [KnownType(typeof(SettingsFileOperationRequest))]
    [KnownType(typeof(GenericFileOperationRequest))]
    [ProtoContract]
    [ProtoInclude(100, typeof(GenericFileOperationRequest))]
    [ProtoInclude(101, typeof(SettingsFileOperationRequest))]
    public abstract class FileOperationRequest
    {
    }
}
