/*
 * Carries a list of file system entries, serialized as protobuf field 1.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.FileAssignerArgs.Display
{
    [ProtoContract, DataContract]
    public class FileSystemEntryListValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Keeps the passed list reference as it is, null included.
        /// </summary>
        public FileSystemEntryListValueEventArgs(List<FileSystemEntry> entries)
        {
            Entries = entries;
        }

        /// <summary>
        /// Starts with an empty list, so an instance built for deserialization has a non-null
        /// Entries to fill.
        /// </summary>
        public FileSystemEntryListValueEventArgs()
        {
            Entries = new List<FileSystemEntry>();
        }


        [DataMember, ProtoMember(1)]
        public List<FileSystemEntry> Entries { get; private set; }
    }
}
