/*
 * Carries a list of VersionData records as an event value and renders it as text, with each record
 * on its own line as name and current version.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Used to convey version lists from a target device to any listening app  e.g. Version manager.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class VersionListValueEventArgs : ValueEventArgs
    {
        public VersionListValueEventArgs(params VersionData[] versionData)
        {
            // ToList copies the argument array; calling with no arguments gives an empty list.
            m_versions = versionData.ToList();
        }

        public VersionListValueEventArgs()
        {
        }

        /// <summary>
        /// Initialised here so the parameterless constructor also yields an empty list.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        private readonly List<VersionData> m_versions = new List<VersionData>();

        public List<VersionData> Versions
        {
            // Returns a new list each time, so changes to it leave the event's list untouched; the
            // VersionData items are shared.
            get { return new List<VersionData>(m_versions); }
        }

        public string GetVersionsString()
        {
            var sb = new StringBuilder();

            foreach (VersionData v in m_versions)
            {
                sb.AppendLine(v.Name + ": " + v.CurrentVersion);
            }

            return sb.ToString();
        }

        public override string ToString()
        {
            // An empty list reports "No versions" instead of an empty string.
            if (m_versions.Count == 0)
            {
                return "No versions";
            }

            return GetVersionsString();
        }
    }
}
