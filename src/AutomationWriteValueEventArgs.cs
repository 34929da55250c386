/*
 * Marks an automation write as its own ValueEventArgs type, optionally tagged at construction with
 * the short surface identifier it concerns.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract, DataContract]
    public class AutomationWriteValueEventArgs : ValueEventArgs
    {
        public AutomationWriteValueEventArgs()
        {
        }

        public AutomationWriteValueEventArgs(short surfaceId)
        {
            this.SurfaceId = surfaceId;
        }
    }
}
