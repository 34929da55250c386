/*
 * Event argument carrying an array of device settings; readers get a shallow copy of the array,
 * and ToString lists each entry on its own line.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.IODevice
{
    [DataContract]
    [KnownType(typeof(DeviceSettings))]
    [ProtoContract]
    public class DevicesSettingsValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Because of params, a call with no arguments stores an empty array, and passing an array
        /// stores that same array.
        /// </summary>
        public DevicesSettingsValueEventArgs(params DeviceSettings[] allSettings)
        {
            m_devicesSettings = allSettings;
        }

        public DevicesSettingsValueEventArgs()
        {
            // Default constructor required for Serialization
            m_devicesSettings = Array.Empty<DeviceSettings>();
        }

        public DeviceSettings[] DevicesSettings => (DeviceSettings[])m_devicesSettings.Clone();

        public override string ToString()
        {
            if (m_devicesSettings.Length == 0)
                return "No device settings";

            var sb = new StringBuilder();
            foreach (var settings in m_devicesSettings)
            {
                sb.AppendLine(settings.ToString());
            }
            return sb.ToString();
        }

        [DataMember, ProtoMember(1)]
        private readonly DeviceSettings[] m_devicesSettings;
    }
}
