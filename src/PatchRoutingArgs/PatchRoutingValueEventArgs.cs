/*
 * Carries one patch routing command with a path and a free string argument, set once through the
 * constructor and read-only afterwards.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.PatchRoutingArgs
{
    [ProtoContract, DataContract]
    public class PatchRoutingValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Leaves the command at its enum's zero value and both strings null, for serialisers to
        /// fill.
        /// </summary>
        public PatchRoutingValueEventArgs()
        { }

        /// <summary>
        /// Stores filePath as PathArgument and argument as StringArgument.
        /// </summary>
        public PatchRoutingValueEventArgs(PatchRoutingCommand command, string filePath, string argument)
        {
            PatchRoutingCmd = command;
            PathArgument = filePath;
            StringArgument = argument;
        }

        [DataMember, ProtoMember(1)]
        public PatchRoutingCommand PatchRoutingCmd { get; private set; }

        [DataMember, ProtoMember(2)]
        public string PathArgument { get; private set; }

        [DataMember, ProtoMember(3)]
        public string StringArgument { get; private set; }
    }
}
