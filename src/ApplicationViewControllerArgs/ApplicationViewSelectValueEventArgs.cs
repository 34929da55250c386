/*
 * Adds a Show flag to the base application view fields, and ToString appends it to the base
 * summary.
 */
namespace PRIRORA.NetworkTypes.ApplicationViewControllerArgs
{
    using System.Runtime.Serialization;

    using ProtoBuf;

    [DataContract]
    [ProtoContract]
    public class ApplicationViewSelectValueEventArgs : ApplicationViewValueEventArgs
    {
        public ApplicationViewSelectValueEventArgs(
            long appUniqueId, ScreenViewMenuRootItem name, ScreenID screenId, bool show, bool alive)
            : base(appUniqueId, name, screenId, alive)
        {
            this.Show = show;
        }

        /// <summary>
        /// Shorthand for a live application that is shown, so both IsAlive and Show become true.
        /// </summary>
        public ApplicationViewSelectValueEventArgs(long appUniqueId, ScreenViewMenuRootItem name, ScreenID screenId)
            : base(appUniqueId, name, screenId, true)
        {
            this.Show = true;
        }

        public ApplicationViewSelectValueEventArgs() { }

        [DataMember]
        [ProtoMember(1)]
        public bool Show { get; private set; }

        public override string ToString()
        {
            // The base summary ends with a newline, so " Show=..." appears on its own final line.
            return base.ToString() + $" Show={this.Show}";
        }
    }
}
