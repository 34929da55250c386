/*
 * Event payload carrying the collection of access level descriptors, serialisable by protobuf-net
 * and DataContract.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using JetBrains.Annotations;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.AccessControlArgs
{
    [ProtoContract]
    [DataContract]
    public class AccessLevelDescriptorsEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Keeps the caller's collection itself rather than a copy.
        /// </summary>
        public AccessLevelDescriptorsEventArgs([NotNull] ObservableCollection<AccessLevelDescriptor> accessLevels)
        {
            AccessLevels = accessLevels;
        }

        /// <summary>
        /// Starts with an empty collection when created without arguments, as a serialiser does.
        /// </summary>
        public AccessLevelDescriptorsEventArgs()
        {
            AccessLevels = new ObservableCollection<AccessLevelDescriptor>();
        }

        [ProtoMember(1)]
        [DataMember]
        [NotNull]
        public ObservableCollection<AccessLevelDescriptor> AccessLevels { get; set; }
    }
}
