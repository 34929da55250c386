/*
 * Extends the file navigator arguments with a CurrentPatch string, its DirItem and a
 * save-inhibited flag. All three are publicly settable and start as null, null and false.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.PatchRoutingArgs
{
   [ProtoContract, DataContract]
    public class PatchRoutingFileNavigatorAssignerArgs : FileNavigatorAssignerArgs
    {
        [DataMember, ProtoMember(1)]
        public string CurrentPatch { get; set; }

        [DataMember, ProtoMember(2)]
        public bool SaveInhibited { get; set; }

        [DataMember, ProtoMember(3)]
        public DirItem CurrentPatchDirItem { get; set; }
    }
}
