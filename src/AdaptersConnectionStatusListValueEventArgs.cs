/*
 * Wraps a list of per-adapter LED status entries as a serializable payload and exposes it only
 * through a read-only view. The parameterless constructor chains to the list constructor with an
 * empty list.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    public class AdaptersConnectionStatusListValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private List<AdapterConnectionStatusLedValueEventArgs> m_adaptersConnectionStatus; 

        public AdaptersConnectionStatusListValueEventArgs() : this(new List<AdapterConnectionStatusLedValueEventArgs>())
        {
        }

        /// <summary>
        /// The list is stored as given, not copied, so later changes by the caller show through the
        /// property.
        /// </summary>
        public AdaptersConnectionStatusListValueEventArgs(List<AdapterConnectionStatusLedValueEventArgs> adaptersConnectionStatus)
        {
            m_adaptersConnectionStatus = adaptersConnectionStatus;
        }
        public IReadOnlyList<AdapterConnectionStatusLedValueEventArgs> AdaptersConnectionStatus
        {
            // AsReadOnly builds a new wrapper on each call over the same underlying list.
            get { return m_adaptersConnectionStatus.AsReadOnly(); }
        }
    }
}
