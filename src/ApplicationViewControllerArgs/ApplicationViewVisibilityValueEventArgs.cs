/*
 * Adds a visibility flag to the base application view fields. The setting constructor goes through
 * the three-argument base constructor, so instances built with it have IsAlive true.
 */
namespace PRIRORA.NetworkTypes.ApplicationViewControllerArgs
{
    using System.Runtime.Serialization;

    using ProtoBuf;

    [DataContract]
    [ProtoContract]
    public class ApplicationViewVisibilityValueEventArgs : ApplicationViewValueEventArgs
    {
        public ApplicationViewVisibilityValueEventArgs() { }
        
        public ApplicationViewVisibilityValueEventArgs(
            long appUniqueId, ScreenViewMenuRootItem name, bool visible, ScreenID screenId)
                : base(appUniqueId, name, screenId)
        {
            this.IsVisible = visible;
        }

        /// <summary>
        /// Tag 1 lives in this subclass's own field space under ProtoInclude 103, so it does not
        /// clash with the base's tag 1.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        public bool IsVisible { get; private set; }
    }
}
