/*
 * Wraps the full array of OscDeviceData for protobuf and DataContract serialisation. Both
 * constructors store an empty array in place of null, so code can loop over a constructed instance
 * without a null check.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OSC
{
    [DataContract]
    [ProtoContract]
    public class OscDevicesData
    {
        public OscDevicesData()
        {
            OscDevices = System.Array.Empty<OscDeviceData>();
        }

        public OscDevicesData(OscDeviceData[] oscDevices)
        {
            OscDevices = oscDevices ?? Array.Empty<OscDeviceData>();
        }

        [DataMember, ProtoMember(1)]
        public OscDeviceData[] OscDevices { get; private set; }
    }
}
