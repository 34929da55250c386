/*
 * Pairs a command id with its CommandType. Both are publicly settable, and the parameterless
 * constructor leaves the id 0 and the type at its zero value.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Project.Commands
{
    [ProtoContract, DataContract]
    public class CommandInfo
    {
        public CommandInfo(int id, CommandType type)
        {
            CmdId = id;
            CmdType = type;
        }

        public CommandInfo()
        {
            
        }

        [ProtoMember(1), DataMember]
        public int CmdId { get; set; }

        [ProtoMember(2), DataMember]
        public CommandType CmdType { get; set; }
    }
}
