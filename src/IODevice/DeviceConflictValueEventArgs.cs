/*
 * Event argument reporting, for the device at Index, the chosen conflict Action and the conflict
 * Status, which may combine flags; all three are settable and serialized by both serializers.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.IODevice
{
    [DataContract]
    [ProtoContract]
    public class DeviceConflictValueEventArgs : ValueEventArgs
    {
        public DeviceConflictValueEventArgs()
        {
        }

        [DataMember, ProtoMember(1)]
        public int Index { get; set; }

        [DataMember, ProtoMember(2)]
        public Conflict.Action Action { get; set; }
        
        [DataMember, ProtoMember(3)]
        public Conflict.Status Status { get; set; }

    }
}
