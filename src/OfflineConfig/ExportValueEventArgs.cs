/*
 * Carries the list of OfflineConfigCmdData entries to export. The list starts empty, and the
 * public setter can replace it, null included.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OfflineConfig
{
    [DataContract]
    [ProtoContract]
    public class ExportValueEventArgs : ValueEventArgs
    {
        public ExportValueEventArgs()
        {
            ExportCmdDatas = new List<OfflineConfigCmdData>();
        }

        [DataMember, ProtoMember(1)]
        public List<OfflineConfigCmdData> ExportCmdDatas { get; set; }
    }
}
