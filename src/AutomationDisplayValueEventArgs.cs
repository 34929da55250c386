/*
 * Base event-args type for cue display updates. The KnownType entries and ProtoInclude tags
 * 100–102 let DataContract and protobuf-net serializers carry the three derived types through this
 * base. Renumbering those tags changes the wire format.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    [KnownType(typeof(CueNavigatorValueEventArgs))]
    [KnownType(typeof(CueNavigatorCrossfadeTransitionProgressValueEventArgs))]
    [KnownType(typeof(CueListValueEventArgs))]
    [ProtoInclude(100, typeof(CueNavigatorValueEventArgs))]
    [ProtoInclude(101, typeof(CueNavigatorCrossfadeTransitionProgressValueEventArgs))]
    [ProtoInclude(102, typeof(CueListValueEventArgs))]
    public class AutomationDisplayValueEventArgs : ValueEventArgs
    {
        public AutomationDisplayValueEventArgs()
        {
        }
    }
}
