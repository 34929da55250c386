/*
 * Extends the file navigator arguments with two serialised lists: the entries from the last
 * import, and pairs linking a ClientDataType to a string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OfflineConfig
{
    [DataContract]
    [ProtoContract]
    public class OfflineConfigBrowserEventArgs : FileNavigatorAssignerArgs
    {
        public OfflineConfigBrowserEventArgs()
        {
            // Both lists start empty, so a fresh instance can be read without null checks.
            LastImportData = new List<OfflineConfigCmdData>();
            ClientTypeFileExtensions = new List<Tuple<ClientDataType, string>>();
        }

        [ProtoMember(1)]
        [DataMember]
        public List<OfflineConfigCmdData> LastImportData { get; set; }

        [DataMember, ProtoMember(2)]
        public List<Tuple<ClientDataType, string>> ClientTypeFileExtensions { get; set; }
    }
}
