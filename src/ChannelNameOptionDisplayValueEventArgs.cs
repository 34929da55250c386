/*
 * Holds the four base name fields plus five alternative channel labels, and GetName returns the
 * one label that a ChannelNameOption selects. The five labels are serialized under tags 1 to 5 of
 * this type's own protobuf message, which the base class reaches through its include tag 100, so
 * they do not clash with the base's tags 1 to 5.
 */
namespace PRIRORA.NetworkTypes
{
    using ProtoBuf;
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    [ProtoContract]
    public class ChannelNameOptionDisplayValueEventArgs : NameDisplayValueEventArgs
    {
        public ChannelNameOptionDisplayValueEventArgs()
        {
        }

        /// <summary>
        /// Copies only the two names and their edit statuses. FormatCompString stays "" and all
        /// five labels stay null until set.
        /// </summary>
        public ChannelNameOptionDisplayValueEventArgs(NameDisplayValueEventArgs baseClassArgs)
            : base(baseClassArgs.LongNameEditStatus, baseClassArgs.LongName, baseClassArgs.ShortNameEditStatus, baseClassArgs.ShortName)
        {
        }

        [DataMember]
        [ProtoMember(1)]
        public string UserLabel { get; set; }

        [DataMember]
        [ProtoMember(2)]
        public string InheritedLabel { get; set; }

        [DataMember]
        [ProtoMember(3)]
        public string IoLogicalDevice { get; set; }

        [DataMember]
        [ProtoMember(4)]
        public string IoPhysicalDevice { get; set; }

        [DataMember]
        [ProtoMember(5)]
        public string PathNumber { get; set; }

        /// <summary>
        /// Returns the matching property as stored, so an unset label comes back null, not empty.
        /// </summary>
        public string GetName(ChannelNameOption option)
        {
            switch (option)
            {
                case ChannelNameOption.UserLabel:
                    return UserLabel;

                case ChannelNameOption.InheritedLabel:
                    return InheritedLabel;

                case ChannelNameOption.IoLogicalDevice:
                    return IoLogicalDevice;

                case ChannelNameOption.IoPhysicalDevice:
                    return IoPhysicalDevice;

                case ChannelNameOption.PathNumber:
                    return PathNumber;

                // Any option value outside the five handled cases throws instead of returning a
                // fallback label.
                default:
                    throw new NotImplementedException();
            }
        }
    }
}
