/*
 * Event argument wrapping a list of DanteDeviceInformation; the list passed in is stored as given,
 * not copied.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.IODevice
{
    [DataContract]
    [ProtoContract]
    public class DanteDeviceListValueEventArgs : ValueEventArgs
    {
        private DanteDeviceListValueEventArgs()
        {
            // Needed for ProtoBuf
            DanteDeviceInformationValue = null;
        }

        public DanteDeviceListValueEventArgs(List<DanteDeviceInformation> danteDeviceInformation)
        {
            DanteDeviceInformationValue = danteDeviceInformation;
        }

        [DataMember, ProtoMember(1)]
        public List<DanteDeviceInformation> DanteDeviceInformationValue { get; private set; }

        /// <summary>
        /// The shared Empty instance comes from the private constructor, so its list is null rather
        /// than empty.
        /// </summary>
        public static readonly DanteDeviceListValueEventArgs Empty = new DanteDeviceListValueEventArgs();
    }
}
