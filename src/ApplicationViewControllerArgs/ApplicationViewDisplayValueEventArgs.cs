/*
 * Describes one application view's display state on top of the base application view fields:
 * whether it is available, whether it is visible, the screen its channel view is locked to, and
 * whether it is a first registration. Both constructors that set values call
 * MarkAsProgrammaticInput after assigning the fields. The parameterless constructor is for the
 * serializers and leaves every flag false.
 */
namespace PRIRORA.NetworkTypes.ApplicationViewControllerArgs
{
    using System.Runtime.Serialization;
    using System.Text;

    using ProtoBuf;

    [DataContract]
    [ProtoContract]
    public class ApplicationViewDisplayValueEventArgs : ApplicationViewValueEventArgs
    {
        public ApplicationViewDisplayValueEventArgs(
            long appUniqueId, ScreenViewMenuRootItem name, bool alive, bool isAvailable, 
            ScreenID screenId, ScreenID channelViewLockedId, bool isVisible)
            : base(appUniqueId, name, screenId, alive)
        {
            this.IsAvailable = isAvailable;
            this.ChannelViewLockedToScreenId = channelViewLockedId;
            this.IsVisible = isVisible;
            this.MarkAsProgrammaticInput();
        }

        /// <summary>
        /// Shorthand for an application that is live and available with no channel view lock
        /// (ScreenID.NotDefined). FirstRegistration is false unless it is passed.
        /// </summary>
        public ApplicationViewDisplayValueEventArgs(
            long appUniqueId, ScreenViewMenuRootItem name, ScreenID screenId, bool isVisible, bool firstRegistration = false)
            : base(appUniqueId, name, screenId, true)
        {
            this.IsAvailable = true;
            this.ChannelViewLockedToScreenId = ScreenID.NotDefined;
            this.IsVisible = isVisible;
            this.FirstRegistration = firstRegistration;
            this.MarkAsProgrammaticInput();
        }

        public ApplicationViewDisplayValueEventArgs() { }

        [DataMember]
        [ProtoMember(1)]
        public bool IsAvailable { get; private set; }

        [DataMember]
        [ProtoMember(2)]
        public ScreenID ChannelViewLockedToScreenId { get; private set; }

        [DataMember]
        [ProtoMember(3)]
        public bool IsVisible { get; private set; }

        /// <summary>
        /// Only the shorter constructor can set this; the seven-argument constructor leaves it
        /// false.
        /// </summary>
        [DataMember]
        [ProtoMember(4)]
        public bool FirstRegistration { get; private set; }

        /// <summary>
        /// The base summary already ends with a newline. Each AppendLine here adds another, so the
        /// result is several lines long and ends with a line break.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(base.ToString());
            sb.Append(" ");
            sb.AppendLine($"IsAvailable: {this.IsAvailable}");
            sb.AppendLine($"Channel View LockedId: {this.ChannelViewLockedToScreenId}");
            sb.AppendLine($"IsVisible: {this.IsVisible}, FirstRegistration: {this.FirstRegistration}");
            return sb.ToString();
        }
    }
}
