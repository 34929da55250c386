/*
 * Request for an operation on a settings file, naming the operation, the file path and a client
 * registry name, all fixed at construction.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.FileAssignerArgs.Commands
{
    /// <summary>
    /// There is no parameterless constructor, so protobuf-net skips the constructor when it reads
    /// one.
    /// </summary>
    [DataContract, ProtoContract(SkipConstructor = true)]
    public class SettingsFileOperationRequest : FileOperationRequest
    {
        /// <summary>
        /// The only way to build one in code. The properties have private setters, so the values
        /// change afterwards only through deserialization.
        /// </summary>
        public SettingsFileOperationRequest(FileOperation operation, string path, string clientRegistryName)
        {
            SettingsFileOperation = operation;
            OperationFilePath = path;
            ClientRegistryName = clientRegistryName;
        }

        [DataMember, ProtoMember(1)]
        public FileOperation SettingsFileOperation { get; private set; }

        [DataMember, ProtoMember(2)]
        public string OperationFilePath { get; private set; }

        [DataMember, ProtoMember(3)]
        public string ClientRegistryName { get; private set; }
    }
}
