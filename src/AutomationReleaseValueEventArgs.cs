/*
 * Marks an automation release as its own ValueEventArgs type, with no data of its own.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract, DataContract]
    public class AutomationReleaseValueEventArgs : ValueEventArgs
    {
        public AutomationReleaseValueEventArgs()
        {
        }
    }
}
