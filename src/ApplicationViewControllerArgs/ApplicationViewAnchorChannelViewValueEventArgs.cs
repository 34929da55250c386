/*
 * Carries whether an application's channel view is anchored, and the screen it is locked to, as
 * one message for both the DataContract serializer and protobuf-net. The setters are private, so
 * values come only from the two-argument constructor or from deserialization.
 */
namespace PRIRORA.NetworkTypes.ApplicationViewControllerArgs
{
    using System.Runtime.Serialization;

    using ProtoBuf;

    [DataContract]
    [ProtoContract]
    public class ApplicationViewAnchorChannelViewValueEventArgs : ValueEventArgs
    {
        public ApplicationViewAnchorChannelViewValueEventArgs(bool anchored, ScreenID lockedScreenId)
        {
            this.IsAnchored = anchored;
            this.LockedToScreenId = lockedScreenId;
        }

        /// <summary>
        /// Used by the serializers; it leaves IsAnchored false and LockedToScreenId at its default.
        /// </summary>
        public ApplicationViewAnchorChannelViewValueEventArgs()
        {
        }

        [DataMember]
        [ProtoMember(1)]
        public bool IsAnchored { get; private set; }

        [DataMember]
        [ProtoMember(2)]
        public ScreenID LockedToScreenId { get; private set; }

        public override string ToString()
        {
            return $"IsAnchored {this.IsAnchored}, ScreenID {this.LockedToScreenId}";
        }
    }
}
