/*
 * A delete command with no fields; the type alone carries the command.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OutputActionLib
{
    [DataContract]
    [ProtoContract]
    public class OutputActionCmdDataDelete : OutputActionCmdData
    {
        public OutputActionCmdDataDelete()
        {
        }
    }
}
