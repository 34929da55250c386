using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Used to convey a device's version information
    /// </summary>
    [DataContract]
    public class VersionedComponentInfo
    {
        /// <summary>
        /// Carries version information with an integer version and is serialised only through
        /// DataContract, not protobuf. A null device name is stored as empty.
        /// </summary>
        public VersionedComponentInfo(string deviceName, int currentVersion, int connector, int daisyChainIndex = 0, bool isLocal = false)
        {
            m_deviceName = deviceName ?? string.Empty ;
            m_connector = connector;
            m_currentVersion = currentVersion;
            m_daisyChainIndex = daisyChainIndex;
            m_isLocal = isLocal;
        }
    
        [DataMember]
        private readonly string m_deviceName;
        /// <summary>
        /// The name of the device
        /// </summary>
        public string DeviceName
        {
            get { return m_deviceName; }
        }

        [DataMember]
        private readonly int m_currentVersion;
        /// <summary>
        /// The current version of the device
        /// </summary>
        public int CurrentVersion
        {
            get { return m_currentVersion; }
        }

        [DataMember]
        private readonly int m_connector;
        /// <summary>
        /// The connector on the calling device that the target is connected to
        /// </summary>
        public int Connector
        {
            get { return m_connector; }
        }

        [DataMember]
        private readonly int m_daisyChainIndex;

        public int DaisyChainIndex
        {
            get { return m_daisyChainIndex; }
        }

        [DataMember]
        private readonly bool m_isLocal;
        /// <summary>
        /// Whether the component belongs to the local device. It defaults to false.
        /// </summary>
        public bool IsLocal
        {
            get { return m_isLocal; }
        }
    }
}
