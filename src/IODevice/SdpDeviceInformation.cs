/*
 * Holds the SDP session details of one device: a name, session fields, channel count, sample rate,
 * clock domain and two destination addresses, numbered 1 to 9 for protobuf. Setters are private,
 * so values come only from the constructors or a deserializer. String properties start as empty
 * strings and the numeric ones at zero.
 */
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
    public class SdpDeviceInformation
    {
        [DataMember]
        [ProtoMember(1)]
        public string Name { get; private set; } = string.Empty;

        [DataMember]
        [ProtoMember(2)]
        public string SessionInformation { get; private set; } = string.Empty;

        [DataMember]
        [ProtoMember(3)]
        public string SessionAddress { get; private set; } = string.Empty;

        [DataMember]
        [ProtoMember(4)]
        public string SessionId { get; private set; } = string.Empty;

        [DataMember]
        [ProtoMember(5)]
        public ushort SessionNumChannels { get; private set; } = default;

        [DataMember]
        [ProtoMember(6)]
        public uint SessionSampleRate { get; private set; } = default;

        [DataMember]
        [ProtoMember(7)]
        public string SessionClockDomain { get; private set; } = string.Empty;

        [ProtoMember(8)]
        [DataMember]
        public string PrimaryDestinationAddress { get; private set; } = string.Empty;

        [ProtoMember(9)]
        [DataMember]
        public string SecondaryDestinationAddress { get; private set; } = string.Empty;

        /// <summary>
        /// Assigns each argument as given, so a null argument replaces the empty-string default
        /// with null.
        /// </summary>
        public SdpDeviceInformation(string name, string sessionInformation, string sessionAddress, string sessionId, ushort sessionNumChannels, uint sessionSampleRate, string sessionClockDomain, string primaryDestinationAddress, string secondaryDestinationAddress)
        {
            Name = name;
            SessionInformation = sessionInformation;
            SessionAddress = sessionAddress;
            SessionId = sessionId;
            SessionNumChannels = sessionNumChannels;
            SessionSampleRate = sessionSampleRate;
            SessionClockDomain = sessionClockDomain;
            PrimaryDestinationAddress = primaryDestinationAddress;
            SecondaryDestinationAddress = secondaryDestinationAddress;
        }

        /// <summary>
        /// Name-only constructor. The other strings stay empty, and the channel count and sample
        /// rate stay 0.
        /// </summary>
        public SdpDeviceInformation(string name) => Name = name;
        /// <summary>
        /// Private parameterless constructor that keeps every initializer default.
        /// </summary>
        private SdpDeviceInformation() { }
    }
}
