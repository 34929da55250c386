/*
 * Carries one OSC device's network settings for protobuf and DataContract serialisation: index,
 * display index, name, type, address, both ports and the enabled flag. Unlike OscDeviceData, it
 * holds the ports as strings, so parsing them happens outside this type.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OSC
{
    [ProtoContract, DataContract]
    public class OscDeviceIpSettings
    {
        public OscDeviceIpSettings(int deviceIndex, int deviceDisplayIndex, string name, OscDeviceType deviceType, string ipAddress, string incomingPort, string hostRxPort, bool deviceEnabled)
        {
            DeviceIndex = deviceIndex;
            DeviceDisplayIndex = deviceDisplayIndex;
            Name = name;
            DeviceType = deviceType;
            IpAddress = ipAddress;
            IncomingPort = incomingPort;
            HostRxPort = hostRxPort;
            DeviceEnabled = deviceEnabled;
        }

        /// <summary>
        /// Leaves every string null, both indexes 0 and DeviceEnabled false; serialisers fill the
        /// values through the private setters.
        /// </summary>
        public OscDeviceIpSettings()
        {
            
        }

        /// <summary>
        /// ProtoMember numbers are the protobuf field tags, so changing one stops data written
        /// under the old number from being read back.
        /// </summary>
        [DataMember, ProtoMember(1)]
        public string Name { get; private set; }

        [DataMember, ProtoMember(2)]
        public string IpAddress { get; private set; }

        [DataMember, ProtoMember(3)]
        public string IncomingPort { get; private set; }

        [DataMember, ProtoMember(4)]
        public string HostRxPort { get; private set; }

        [DataMember, ProtoMember(5)]
        public OscDeviceType DeviceType { get; private set; }

        [DataMember, ProtoMember(6)]
        public int DeviceIndex { get; private set; }

        [DataMember, ProtoMember(7)]
        public bool DeviceEnabled { get; private set; }

        [DataMember, ProtoMember(8)]
        public int DeviceDisplayIndex { get; private set; }
    }
}
