/*
 * Describes one file system item as a path plus its attribute flags, both serialized.
 */
using System.IO;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.FileAssignerArgs.Display
{
    [DataContract, ProtoContract]
    public class FileSystemEntry
    {
        public FileSystemEntry(string path, FileAttributes attrs)
        {
            Path = path;
            Attrs = attrs;
        }

        public FileSystemEntry()
        {
        }

        [DataMember, ProtoMember(1)]
        public string Path { get; set; }

        [ProtoMember(2), DataMember]
        public FileAttributes Attrs { get; set; }

        /// <summary>
        /// Derived and not serialized: tests the Directory bit, so Attrs of Directory | Hidden
        /// gives true and Normal gives false.
        /// </summary>
        public bool IsDirectory => (Attrs & FileAttributes.Directory) != 0;
    }
}
