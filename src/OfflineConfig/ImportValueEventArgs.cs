/*
 * Carries the OfflineConfigCmdData entries to import, each a data type with a file path. The list
 * starts empty and can be replaced through its setter.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OfflineConfig
{
    [ProtoContract, DataContract]
    public class ImportValueEventArgs : ValueEventArgs
    {
        public ImportValueEventArgs()
        {
            ImportCmdDatas = new List<OfflineConfigCmdData>();
        }

        [ProtoMember(1), DataMember]
        public List<OfflineConfigCmdData> ImportCmdDatas { get; set; }
    }
}
