/*
 * Carries a list of CommandInfo entries. The list constructor keeps the caller's list by
 * reference, null included, while the parameterless one starts with an empty list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Project.Commands
{
    [ProtoContract, DataContract]
    public class ServerCommandInfoListValueEventArgs : ValueEventArgs
    {
        public ServerCommandInfoListValueEventArgs(List<CommandInfo> cmdInfos)
        {
            CommandInfoList = cmdInfos;
        }

        public ServerCommandInfoListValueEventArgs()
        {
            CommandInfoList = new List<CommandInfo>();
        }

        [ProtoMember(1), DataMember]
        public List<CommandInfo> CommandInfoList { get; set; } 
    }
}
