/*
 * A reset event value. The short-taking constructor records a surface id in SurfaceId, while the
 * parameterless one sets nothing.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class ResetValueEventArgs : ValueEventArgs
    {
        public ResetValueEventArgs()
        {
        }
        public ResetValueEventArgs(short surfaceId)
        {
            SurfaceId = surfaceId;
        }
    }

}
