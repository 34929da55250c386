using System.Linq;

namespace PRIRORA.NetworkTypes.Constants
{
    /// <summary>
    /// Fixed port numbers; each side of a link must use the same value, and no two may collide.
    /// </summary>
    public static class NetworkPortNumbers
    {
        /// <summary>
        /// Default port used for Client/Server connection.  Note: we may allocate multiple TCP ports eventually. .. but keep this one
        /// as primary channel discovery for into.
        /// </summary>
        public const int DspConnectionTcpPort = 50000;

        /// <summary>
        /// Port used for Ember connections
        /// </summary>
        public const int EmberPlusTcpPort = 9096; 
        
        /// <summary>
        /// Port used for Production Automation connections
        /// </summary>
        public const int ProductionAutomationTcpPort = 10001;

        /// <summary>
        /// Port used for Logitonix GUI connection.
        /// </summary>
        public const int LogitonixGuiPort = 11511;

        /// <summary>
        /// Primary network port number on which meter RX is received.
        /// </summary>
        public const int MeterRxPrimaryNetworkUdpPort = 15850;

        /// <summary>
        /// Secondary network port number on which meter RX is received.
        /// </summary>
        public const int MeterRxSecondaryNetworkUdpPort = 15851;

        /// <summary>
        /// Network port number on which Front Panel meter data is transported around the network.
        /// </summary>
        public const int MeterDataForwardFrontPanelUdpPort = 15852;

        /// <summary>
        /// Network port number on which Overview meter data is transported around the network.
        /// </summary>
        public const int MeterDataForwardOverviewUdpPort = 15853;

        /// <summary>
        /// Network port number on which Surface Meter Screen meter data is transported around the network.
        /// </summary>
        public const int MeterDataForwardMetersDisplayUdpPort = 15854;

        /// <summary>
        /// Network port number on which Surface meter data is transported around the network.
        /// </summary>
        public const int MeterDataForwardControlSurfaceUdpPort = 15855;

        /// <summary>
        /// Network port number on which Small Screen meter data is transported around the network.
        /// </summary>
        public const int MeterDataForwardSmallScreenUdpPort = 15856;

        /// <summary>
        /// Network port number on which Meter Bridge Screen 1 meter data is transported around the network.
        /// </summary>
        public const int MeterDataForwardMeterBridgeScreen1UdpPort = 15857;

        /// <summary>
        /// Network port number on which Tablet Bridge Screen 1 meter data is transported around the network.
        /// </summary>
        public const int MeterDataForwardTabletBridgeUdpPort = 15858;

        /// <summary>
        /// Network port number on which Meter Bridge Screen 2 meter data is transported around the network.
        /// </summary>
        public const int MeterDataForwardMeterBridgeScreen2UdpPort = 15859;

        /// <summary>
        /// Network port number on which Meter Bridge Screen 3 meter data is transported around the network.
        /// </summary>
        public const int MeterDataForwardMeterBridgeScreen3UdpPort = 15860;

        /// <summary>
        /// Network port number on which Meter Bridge Screen 4 meter data is transported around the network.
        /// </summary>
        public const int MeterDataForwardMeterBridgeScreen4UdpPort = 15861;

        /// <summary>
        /// Network port number on which Meter Bridge Screen 5 meter data is transported around the network.
        /// </summary>
        public const int MeterDataForwardMeterBridgeScreen5UdpPort = 15862;

        /// <summary>
        /// Network port number on which Pro Tools meter data is transported around the network.
        /// </summary>
        public const int MeterRxDawUdpPort = 15863;

        /// <summary>
        /// Network port number on which TinyScreen meter data is transported around the network.
        /// </summary>
        public const int MeterDataForwardTinyScreenUdpPort = 15864;

        /// <summary>
        /// Network port number on which Channel View Primary Display meter data is transported around the network.
        /// </summary>
        public const int MeterDataForwardChannelView1UdpPort = 15865;

        /// <summary>
        /// Network port number on which Channel View Secondary Display meter data is transported around the network.
        /// </summary>
        public const int MeterDataForwardChannelView2UdpPort = 15866;

        /// <summary>
        /// Network port number on which Meter Data Manager data is transported around the network.
        /// </summary>
        public const int MeterDataForwardMeterDataManagerUdpPort = 15867;

        /// <summary>
        /// Network port number on which the audio server listens for OSC messages from the Control Room OSC Endpoint.
        /// </summary>
        public const int OscSendPort = 16004;

        /// <summary>
        /// Network port number on which the audio server broadcasts TSL v3.1 UMD strings
        /// </summary>
        public const int TslUmdBroadcastPort = 16005;

        /// <summary>
        /// Network port number on which the audio server sends TSL v3.1 UMD strings to the mock Broadcast Client
        /// </summary>
        public const int TslUmdMockServerSendPort = 16006;

        /// <summary>
        /// Port number on which External devices wishing to broadcast Control Room discovery broadcasts send those broadcasts
        /// </summary>
        public const int UdpControlRoomExternalDiscoveryBroadcastPort = 16007;

        /// <summary>
        /// Port number on which Control Room internal software (inc. AE and Control Surface) receives UDP discovery broascasts on local machine
        /// </summary>
        public const int UdpControlRoomInternalDiscoveryBroadcastPort = 16008;

        /// <summary>
        /// Port number on which Control Room internal software ([Monoconsole one day] inc. Plugin Manager) receives UDP data broascasts on local machine
        /// </summary>
        public const int UdpControlRoomInternalPluginDiscoveryPort = 16009;

        /// <summary>
        /// Port number on which Control Surface internal software ( Plugin Manager, AE meters ) receives UDP data broascasts on local machine
        /// </summary>
        public const int UdpControlRoomGUIMeterDataPort = 16010;

        /// <summary>
        /// Appears to be non standard, established empirically
        /// </summary>
        public const int UdpMidiPortBase = 21928; //default midi port base
        /// <summary>
        /// Together with UdpMidiPortBase this reserves 21928 to 21947; keep the range clear of
        /// other ports.
        /// </summary>
        public const int UdpMidiNumPorts = 20; //total maximum number of possible udp ports

        /// <summary>
        /// Default fixed port for the Audio Server to receive UDP server information broadcasts
        /// </summary>
        public const int DefaultFixedAudioServerIInformationPort = 11973;
    }
}
