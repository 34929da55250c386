/*
 * Base message for application view events, holding a unique ID, an application name, a screen and
 * an alive flag. The select, display, setup and visibility messages derive from it. The setters
 * are private, so values come from a constructor or from deserialization.
 */
namespace PRIRORA.NetworkTypes.ApplicationViewControllerArgs
{
    using System.Runtime.Serialization;
    using System.Text;

    using ProtoBuf;

    /// <summary>
    /// KnownType and ProtoInclude let the DataContract serializer and protobuf-net carry any of the
    /// four subclasses through this base type. The ProtoInclude tags 100–103 must stay distinct
    /// from each other and from the ProtoMember numbers 1–4 below, and must not change once peers
    /// exchange these messages.
    /// </summary>
    [DataContract]
    [ProtoContract]
    [KnownType(typeof(ApplicationViewSelectValueEventArgs))]
    [KnownType(typeof(ApplicationViewDisplayValueEventArgs))]
    [KnownType(typeof(ApplicationViewSetupValueEventArgs))]
    [ProtoInclude(101, typeof(ApplicationViewSelectValueEventArgs))]
    [ProtoInclude(100, typeof(ApplicationViewDisplayValueEventArgs))]
    [ProtoInclude(102, typeof(ApplicationViewSetupValueEventArgs))]
    [KnownType(typeof(ApplicationViewVisibilityValueEventArgs))]
    [ProtoInclude(103, typeof(ApplicationViewVisibilityValueEventArgs))]
    public class ApplicationViewValueEventArgs : ValueEventArgs
    {
        public ApplicationViewValueEventArgs(long appUniqueId, ScreenViewMenuRootItem appName, ScreenID screenId, bool alive)
        {
            this.ApplicationUniqueId = appUniqueId;
            this.ApplicationName = appName;
            this.ScreenId = screenId;
            this.IsAlive = alive;
        }

        /// <summary>
        /// This is the same as the four-argument constructor with alive set to true. Setup and
        /// visibility messages build on it.
        /// </summary>
        public ApplicationViewValueEventArgs(long appUniqueId, ScreenViewMenuRootItem appName, ScreenID screenId)
        {
            this.ApplicationUniqueId = appUniqueId;
            this.ApplicationName = appName;
            this.ScreenId = screenId;
            this.IsAlive = true;
        }

        /// <summary>
        /// Used by the serializers; it leaves ID 0, the default name and screen, and IsAlive false.
        /// </summary>
        public ApplicationViewValueEventArgs(){}

        [DataMember]
        [ProtoMember(1)]
        public long ApplicationUniqueId { get; private set; }

        [DataMember]
        [ProtoMember(2)]
        public ScreenViewMenuRootItem ApplicationName { get; private set; }

        [DataMember]
        [ProtoMember(3)]
        public ScreenID ScreenId { get; private set; }

        [DataMember]
        [ProtoMember(4)]
        public bool IsAlive { get; private set; }

        /// <summary>
        /// Starts from the ValueEventArgs summary and adds three lines, each ending in a newline.
        /// Subclasses append their own fields after this text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(base.ToString());
            sb.Append(" ");
            sb.AppendLine($"Unique ID: {this.ApplicationUniqueId},");
            sb.AppendLine($"Application Name: {this.ApplicationName}, ScreenId: {this.ScreenId},");
            sb.AppendLine($"Alive: {this.IsAlive}");
            return sb.ToString();
        }
    }
}
