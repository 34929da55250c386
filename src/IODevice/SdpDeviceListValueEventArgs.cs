/*
 * Carries a list of SDP device entries, each paired with an int, as a ValueEventArgs. The
 * constructor stores the list by reference and does not copy it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.IODevice
{
    [ProtoContract]
    // each type in the hierarchy is serialized with a unique fieldNumber
    // https://developers.google.com/protocol-buffers/docs/proto
    // §Inheritance§
    //
    [DataContract]
    public class SdpDeviceListValueEventArgs : ValueEventArgs
    {
        public SdpDeviceListValueEventArgs(List<Tuple<int, SdpDeviceInformation>> sdpDeviceInformation)
        {
            SdpDeviceInformationValue = sdpDeviceInformation;
        }

        [DataMember]
        [ProtoMember(1)]
        public List<Tuple<int, SdpDeviceInformation>> SdpDeviceInformationValue { get; private set; }

        private SdpDeviceListValueEventArgs() => SdpDeviceInformationValue = null;

        /// <summary>
        /// Shared instance whose list is null, so readers must check for null before iterating it.
        /// </summary>
        public static readonly SdpDeviceListValueEventArgs Empty = new SdpDeviceListValueEventArgs();
    }
}
