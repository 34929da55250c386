/*
 * Describes one tablet connection by status, instance id, name, IP address, status message and
 * endpoint machine name, serialized under tags 1 to 6.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.TabletBridge
{
    [DataContract, ProtoContract]
    public class TabletConnectionData
    {
        /// <summary>
        /// Copies all six properties into a new object, so the copy's properties can be reassigned
        /// without touching the source. A null argument throws on the first read.
        /// </summary>
        public TabletConnectionData(TabletConnectionData tabletConnectionData)
        {
            ClientStatus = tabletConnectionData.ClientStatus;
            InstanceId = tabletConnectionData.InstanceId;
            TabletName = tabletConnectionData.TabletName;
            TabletIpAddress = tabletConnectionData.TabletIpAddress;
            StatusMessage = tabletConnectionData.StatusMessage;
            EndpointMachineName = tabletConnectionData.EndpointMachineName;
        }

        /// <summary>
        /// Leaves every property at its default: strings null and numbers zero.
        /// </summary>
        public TabletConnectionData()
        {
        }
        
        [DataMember()]
        [ProtoMember(1)]
        public TabletConnectionStatus ClientStatus { get; set; }
        [DataMember()]
        [ProtoMember(2)]
        public int InstanceId { get; set; }
        [DataMember()]
        [ProtoMember(3)]
        public string TabletName { get; set; }
        [DataMember()]
        [ProtoMember(4)]
        public string TabletIpAddress { get; set; }
        [DataMember()]
        [ProtoMember(5)]
        public string StatusMessage { get; set; }
        [DataMember()]
        [ProtoMember(6)]
        public string EndpointMachineName { get; set; }
    }
}
