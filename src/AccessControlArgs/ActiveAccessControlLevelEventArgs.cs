/*
 * Event payload pairing an access control level with an index named FppIndex, serialised as fields
 * 1 and 2.
 */
using System.Runtime.Serialization;
using JetBrains.Annotations;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.AccessControlArgs
{
    [ProtoContract]
    [DataContract]
    public class ActiveAccessControlLevelEventArgs : ValueEventArgs
    {
        public ActiveAccessControlLevelEventArgs(int fppIndex,
            [NotNull] AccessControlLevelValues activeLevel)
        {
            FppIndex = fppIndex;
            ActiveAccessControlLevel = activeLevel;
        }

        /// <summary>
        /// Leaves FppIndex at 0 and ActiveAccessControlLevel null, which is why that property is
        /// marked CanBeNull; deserialisation then sets both.
        /// </summary>
        public ActiveAccessControlLevelEventArgs()
        {
        }

        [ProtoMember(1)]
        [DataMember]
        public int FppIndex { get; set; }

        [ProtoMember(2)]
        [DataMember]
        [CanBeNull]
        public AccessControlLevelValues ActiveAccessControlLevel { get; private set; }
    }
}
