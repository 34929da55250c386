/*
 * Event payload carrying a list of access control level values, serialisable by protobuf-net as
 * field 1 and by DataContract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JetBrains.Annotations;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.AccessControlArgs
{
    [ProtoContract]
    [DataContract]
    public class AccessControlLevelEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Stores the caller's list itself, so later changes to that list show through this
        /// property.
        /// </summary>
        public AccessControlLevelEventArgs([NotNull] List<AccessControlLevelValues> accessLevels)
        {
            AccessControlLevels = accessLevels;
        }

        /// <summary>
        /// Used when deserialising; starts with an empty list.
        /// </summary>
        public AccessControlLevelEventArgs()
        {
            AccessControlLevels = new List<AccessControlLevelValues>();
        }

        [ProtoMember(1)]
        [DataMember]
        [NotNull]
        public List<AccessControlLevelValues> AccessControlLevels { get; private set; }
    }
}
