using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Used to convey version information from a target to the console
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class VersionData : IEquatable<VersionData>
    {
        /// <summary>
        /// The standard status and label texts that a version report can carry.
        /// </summary>
        public const string ConnectionLostMessage = "Error: Connection lost";
        public const string NotConnectedMessage = "Error: Not connected";
        public const string NoCurrentVersionErrorMessage = "Error: No current version";
        public const string MissingUpdateFileErrorMessage = "Error: Missing update file";
        public const string NoValidUpdateFileMessage = "No valid update file found";
        public const string VerifyingUpdateFile = "Verifying update file";
        public const string UpToDateMessage = "Up to date";
        public const string UpdateDeviceMessage = "Press and hold button to start update";
        public const string AutoUpdatePendingMessage = "Automatic update pending";
        public const string UpdateDeviceReferMessage = "Press and hold button to start update (refer to install notes)";
        public const string UpdateRequiredMessage = "Update required (refer to install notes)";
        public const string ExportMessage = "Press and hold button to export update file";
        public const string RestartRequiredMessage = "Console restart required";

        public const string UpdateLabel = "Update";
        public const string ExportLabel = "Export";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name"></param>
        /// <param name="current"></param>
        /// <param name="required"></param>
        /// <param name="status"></param>
        /// <param name="updateRequired"></param>
        /// <param name="buttonLabel"></param>
        /// <param name="connector"></param>
        /// <param name="daisyChainIndex"></param>
        /// <param name="card"></param>
        public VersionData(string name, string current, string required, string status, bool updateRequired,
                           string buttonLabel = UpdateLabel, int connector = 0, int daisyChainIndex = 0, int card = 0, string deviceSerial = null)
        {
            // Only a constructor or deserialisation sets the fields. After that, the public
            // properties expose them read-only.
            m_name = name;
            m_currentVersion = current;
            m_requiredVersion = required;
            m_status = status;
            m_buttonLabel = buttonLabel;
            m_updateRequired = updateRequired;
            m_connector = connector;
            m_daisyChainIndex = daisyChainIndex;
            m_card = card;
            m_deviceSerial = deviceSerial;
        }

        /// <summary>
        /// For proto buffers only
        /// </summary>
        public VersionData()
        {
        }


        /// <summary>
        /// The name of the device
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        private readonly string m_name;
        /// <summary>
        /// The name of the device
        /// </summary>
        public string Name
        {
            get { return m_name; }
        }

        /// <summary>
        /// The current version of the device
        /// </summary>
        [DataMember]
        [ProtoMember(2)]
        private readonly string m_currentVersion;
        /// <summary>
        /// The current version of the device
        /// </summary>
        public string CurrentVersion
        {
            get { return m_currentVersion; }
        }

        /// <summary>
        /// The version a device needs to be, or if not sync'ed
        /// </summary>
        [DataMember]
        [ProtoMember(3)]
        private readonly string m_requiredVersion;
        /// <summary>
        /// The version a device needs to be, or if not sync'ed
        /// </summary>
        public string RequiredVersion
        {
            get { return m_requiredVersion; }
        }

        /// <summary>
        /// Any additional details
        /// </summary>
        [DataMember]
        [ProtoMember(4)]
        private readonly string m_status;
        /// <summary>
        /// Any additional details
        /// </summary>
        public string Status
        {
            get { return m_status; }
        }

        /// <summary>
        /// Indicates whether an update is required
        /// </summary>
        [DataMember]
        [ProtoMember(5)]
        private readonly bool m_updateRequired;
        /// <summary>
        /// Indicates whether an update is required
        /// </summary>
        public bool UpdateRequired
        {
            get { return m_updateRequired; }
        }

        /// <summary>
        /// The connector on the calling device that the target is connected to. 0 for un-used.
        /// </summary>
        [DataMember]
        [ProtoMember(6)]
        private readonly int m_connector;

        /// <summary>
        /// Index of the target within a daisy chain. Equals and GetHashCode ignore it.
        /// </summary>
        [DataMember]
        [ProtoMember(7)]
        private readonly int m_daisyChainIndex;

        public int DaisyChainIndex
        {
            get { return m_daisyChainIndex; }
        }


        /// <summary>
        /// The connector on the calling device that the target is connected to. 0 for un-used.
        /// </summary>
        public int Connector
        {
            get { return m_connector; }
        }

        [DataMember]
        [ProtoMember(8)]
        private readonly int m_card;

        /// <summary>
        /// The card on the calling device that is presenting this target. 0 for un-used.
        /// </summary>
        public int Card
        {
            get { return m_card; }
        }

        /// <summary>
        /// Gets the button label.
        /// </summary>
        [DataMember]
        [ProtoMember(9)]
        private readonly string m_buttonLabel;
        /// <summary>
        /// Gets the button label.
        /// </summary>
        public string ButtonLabel
        {
            get { return m_buttonLabel; }
        }

        /// <summary>
        /// Serial of the reporting device. It is null unless the caller supplies one.
        /// </summary>
        [DataMember]
        [ProtoMember(10)]
        private readonly string m_deviceSerial;

        public string DeviceSerial
        {
            get { return m_deviceSerial; }
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="T:System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as VersionData);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // Hashes exactly the fields that Equals compares. ButtonLabel and DaisyChainIndex are
            // left out of both, so equal instances always share a hash code. Unchecked lets the
            // multiply by 397 wrap around on overflow instead of throwing.
            unchecked
            {
                int hashCode = 0;
                hashCode = (hashCode * 397) ^ (m_name != null ? m_name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (m_currentVersion != null ? m_currentVersion.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (m_requiredVersion != null ? m_requiredVersion.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (m_status != null ? m_status.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ m_updateRequired.GetHashCode();
                hashCode = (hashCode * 397) ^ m_connector;
                hashCode = (hashCode * 397) ^ m_card;
                hashCode = (hashCode * 397) ^ (m_deviceSerial != null ? m_deviceSerial.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Determines whether the specified <see cref="VersionData" /> is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="VersionData" /> to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="VersionData" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(VersionData other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;

            // Strings are compared ordinally and two nulls count as equal. ButtonLabel and
            // DaisyChainIndex do not affect equality.
            return (string.Equals(m_name, other.m_name, StringComparison.Ordinal)
                    && string.Equals(m_currentVersion, other.m_currentVersion, StringComparison.Ordinal)
                    && string.Equals(m_requiredVersion, other.m_requiredVersion, StringComparison.Ordinal)
                    && string.Equals(m_status, other.m_status, StringComparison.Ordinal))
                   && m_updateRequired.Equals(other.m_updateRequired) && m_connector == other.m_connector && m_card == other.m_card && m_deviceSerial == other.m_deviceSerial;
        }
    }
}
