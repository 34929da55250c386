/*
 * Device settings for internal I/O, adding arrays of ADC, DAC and AES input and output pair
 * settings on top of the base members, plus fixed limits on how many of each may be configured.
 */
using ProtoBuf;
using System.Runtime.Serialization;
using System;
using PRIRORA.NetworkTypes.IODevice.StageBox;

namespace PRIRORA.NetworkTypes.IODevice
{
    [DataContract]
    [ProtoContract]
    public class InternalIOSettings : DeviceSettings, IHasAdcSettings, IHasDacSettings, IHasAesInputPairSettings, IHasAesOutputPairSettings
    {
        public InternalIOSettings() : base()
        {
            // Starting each array empty rather than null lets a newly built instance be read
            // without null checks.
            Adcs = Array.Empty<AdcSettings>();
            Dacs = Array.Empty<DacSettings>();
            AesInputs = Array.Empty<AesInputPairSettings>();
            AesOutputs = Array.Empty<AesOutputPairSettings>();
        }

        /// <summary>
        /// These tags are scoped to this subtype's message under base tag 103, so they do not clash
        /// with the base's own tags 1 to 8.
        /// </summary>
        [DataMember, ProtoMember(1)]
        public AdcSettings[] Adcs { get; set; }
        [DataMember, ProtoMember(2)]
        public DacSettings[] Dacs { get; set; }
        [DataMember, ProtoMember(3)]
        public AesInputPairSettings[] AesInputs { get; set; }
        [DataMember, ProtoMember(4)]
        public AesOutputPairSettings[] AesOutputs { get; set; }

        // limit number of config elements
        public const int MaxAdcs = 16;
        public const int MaxDacs = 16;
        public const int MaxAesInputs = 8;
        public const int MaxAesOutputs = 8;
        public const int MaxAesInputPairs = 4;
        public const int MaxAesOutputPairs = 4;

    }
}
