/*
 * Carries a request to export path configuration: the output format, the target file path and the
 * per-path export records. All three are set only through a constructor and serialized under both
 * protobuf and data contract attributes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract, DataContract]
    public class ConfigExportValueEventArgs : ValueEventArgs
    {
        public enum ExportFormatType
        {
            Csv,
            Html
        }

        /// <summary>
        /// The list reference is stored as given, so later changes by the caller show through, and
        /// a null list stays null.
        /// </summary>
        public ConfigExportValueEventArgs(ExportFormatType formatType, string filePath, List<PathExportData> exportData)
        {
            FormatType = formatType;
            FilePath = filePath;
            ExportData = exportData;
        }

        public ConfigExportValueEventArgs()
        {
            // A default-constructed instance holds an empty list rather than null.
            ExportData = new List<PathExportData>();
        }

        [DataMember, ProtoMember(1)]
        public ExportFormatType FormatType { get; private set; }

        [DataMember, ProtoMember(2)]
        public string FilePath { get; private set; }

        [DataMember, ProtoMember(3)]
        public List<PathExportData> ExportData { get; private set; }
    }
}
