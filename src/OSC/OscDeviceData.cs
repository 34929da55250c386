using System;
using System.Linq;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OSC
{
    [DataContract]
    [ProtoContract]
    public class OscDeviceData
    {
        /// <summary>
        /// ParameterData starts empty, never null, for new and deserialized objects alike.
        /// </summary>
        public OscDeviceData()
        {
            ParameterData = Array.Empty<OscDeviceParameterData>();
        }

        public OscDeviceData(string name, string ipAddress, int? incomingPort, int? hostRxPort, bool echoParametersToDevice, bool deviceEnabled, OscDeviceParameterData[] parameterData, OscDeviceType deviceType, int deviceIndex, int deviceDisplayIndex)
        {
            Name = name;
            IpAddress = ipAddress;
            IncomingPort = incomingPort;
            HostRxPort = hostRxPort;
            EchoParametersToDevice = echoParametersToDevice;
            // A null parameter array is replaced with an empty one so readers can iterate without
            // null checks.
            ParameterData = parameterData ?? Array.Empty<OscDeviceParameterData>();
            DeviceType = deviceType;
            DeviceIndex = deviceIndex;
            DeviceEnabled = deviceEnabled;
            DeviceDisplayIndex = deviceDisplayIndex;
        }

        /// <summary>
        /// Runs before the DataContract serializer fills fields, so EchoParametersToDevice is true
        /// unless the stream carries its own value. protobuf-net runs no such hook here.
        /// </summary>
        [OnDeserializing()]
        internal void DeserialisingHandler(StreamingContext context)
        {
            // method is called on deserialisation so that if there is additional data that needs initialising
            // can be initialised. In this instance we wish to populate the new value EchoParametersToDevice to 
            // match the current fucntionality of the software i.e. true. This is to ensure when settigns are loaded
            // from file
            EchoParametersToDevice = true;
        }

        [DataMember, ProtoMember(1)]
        public string Name { get; private set; }

        [DataMember, ProtoMember(2)]
        public string IpAddress { get; private set; }

        /// <summary>
        /// Null means no port given; a value is a port number.
        /// </summary>
        [DataMember, ProtoMember(3)]
        public int? IncomingPort { get; private set; }

        [DataMember, ProtoMember(4)]
        public int? HostRxPort { get; private set; }

        [DataMember, ProtoMember(5)]
        public OscDeviceParameterData[] ParameterData { get; private set; }

        [DataMember, ProtoMember(6)]
        public OscDeviceType DeviceType { get; private set; }

        [DataMember, ProtoMember(7)]
        public int DeviceIndex { get; private set; }

        /// <summary>
        /// Tag 8 follows DeviceIndex in order; gaps or reuse would misread stored settings.
        /// </summary>
        [DataMember, ProtoMember(8)]
        public bool EchoParametersToDevice { get; private set; }

        [DataMember, ProtoMember(9)]
        public bool DeviceEnabled { get; private set; }

        [DataMember, ProtoMember(10)]
        public int DeviceDisplayIndex { get; private set; }
    }
}
