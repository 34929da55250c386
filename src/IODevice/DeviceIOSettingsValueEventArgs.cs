/*
 * Event argument carrying one I/O settings object for a device, identified by a device index and a
 * settings index.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.IODevice
{
    [ProtoContract]
    [KnownType(typeof(AdcSettings))]
    [KnownType(typeof(DacSettings))]
    [KnownType(typeof(AesInputPairSettings))]
    [KnownType(typeof(AesOutputPairSettings))]
    [DataContract]
    public class DeviceIOSettingsValueEventArgs : ValueEventArgs
    {
        public DeviceIOSettingsValueEventArgs()
        {
            // Default constructor required for Serialization
        }

        [DataMember, ProtoMember(1)]
        public int DeviceIndex { get; set; }

        /// <summary>
        /// Settings is typed as object, so DynamicType makes protobuf-net write the concrete type
        /// along with the value, and the KnownType attributes above list the four types
        /// DataContract serialization can read back here.
        /// </summary>
        [DataMember, ProtoMember(2, DynamicType = true)]
        public object Settings { get; set; }

        [DataMember, ProtoMember(3)]
        public int SettingsIndex { get; set; }
    }
}
