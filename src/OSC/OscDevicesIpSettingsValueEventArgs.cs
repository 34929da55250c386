/*
 * Carries a list of OscDeviceIpSettings as serialisable event arguments.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OSC
{
    [DataContract]
    [ProtoContract]
    public class OscDevicesIpSettingsValueEventArgs : ValueEventArgs
    {
        public OscDevicesIpSettingsValueEventArgs(List<OscDeviceIpSettings> deviceSettings)
        {
            // Stores the caller's list by reference without copying it, and keeps null as null.
            DeviceSettings = deviceSettings;
        }

        public OscDevicesIpSettingsValueEventArgs()
        {
            // Starts with an empty list of capacity 0, so DeviceSettings is non-null when no list
            // is given.
            DeviceSettings = new List<OscDeviceIpSettings>(0);
        }

        [DataMember, ProtoMember(1)]
        public List<OscDeviceIpSettings> DeviceSettings { get; private set; }
    }
}
