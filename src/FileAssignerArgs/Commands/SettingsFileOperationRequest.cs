using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.FileAssignerArgs.Commands
{
    /// <summary>
    /// Its properties carry no DataMember or ProtoMember attributes, and there is no parameterless
    /// constructor, so protobuf-net skips the constructor when it reads one.
    /// </summary>
    [DataContract, ProtoContract(SkipConstructor = true)]
    public class SettingsFileOperationRequest : FileOperationRequest
    {
        public SettingsFileOperationRequest(FileOperation operation, string path, string clientRegistryName)
        {
            SettingsFileOperation = operation;
            OperationFilePath = path;
            ClientRegistryName = clientRegistryName;
        }

        public FileOperation SettingsFileOperation { get; }

        public string OperationFilePath { get; }

        public string ClientRegistryName { get; }
    }
}
