/*
 * Device settings subtype that adds no members of its own; the base registers it under
 * ProtoInclude tag 100.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.IODevice
{
    [DataContract]
    [ProtoContract]
    public class GenericMadiDeviceSettings : DeviceSettings
    {
        public GenericMadiDeviceSettings() : base()
        {
            // Needed for Serialization
        }
    }
}
