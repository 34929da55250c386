/*
 * Marks an automation replay as its own ValueEventArgs type, optionally tagged at construction
 * with the short surface identifier it concerns.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract, DataContract]
    public class AutomationReplayValueEventArgs : ValueEventArgs
    {
        public AutomationReplayValueEventArgs()
        {
        }

        public AutomationReplayValueEventArgs(short surfaceId)
        {
            this.SurfaceId = surfaceId;
        }
    }
}
