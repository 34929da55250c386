/*
 * Wraps a list of console path descriptions as a ValueEventArgs so the whole set can travel in one
 * serialized message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract, DataContract]
    public class ConsoleConfigPathInfoListEventArgs : ValueEventArgs
    {
        public ConsoleConfigPathInfoListEventArgs(List<ConsoleConfigPathInfo> paths)
        {
            // Keeps the caller's list reference instead of copying it.
            PathConfigList = paths;
        }

        public ConsoleConfigPathInfoListEventArgs()
        {
            PathConfigList = new List<ConsoleConfigPathInfo>();
        }

        [DataMember, ProtoMember(1)]
        public List<ConsoleConfigPathInfo> PathConfigList { get; private set; }
    }
}
