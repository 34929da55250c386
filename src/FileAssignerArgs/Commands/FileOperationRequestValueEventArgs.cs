/*
 * Wraps one file request for sending. Because Request is typed as the abstract base, the subtype
 * registrations on that base decide how the concrete request is written and restored.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.FileAssignerArgs.Commands
{
    [ProtoContract, DataContract]
    public class FileOperationRequestValueEventArgs : ValueEventArgs
    {
        public FileOperationRequestValueEventArgs()
        {
        }

        public FileOperationRequestValueEventArgs(FileOperationRequest request)
        {
            Request = request;
        }

        [ProtoMember(1), DataMember]
        public FileOperationRequest Request { get; private set; }
    }
}
