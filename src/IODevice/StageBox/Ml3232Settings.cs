/*
 * StageBox settings with ADC and DAC arrays as protobuf fields 1 and 2. Both start as empty
 * arrays, so a new instance can be iterated without a null check.
 */
using ProtoBuf;
using System;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.IODevice.StageBox
{
    /// <summary>
    /// Configuration for StageBox ML32-32
    /// </summary>
    [ProtoContract]
    [DataContract]
    public class Ml3232Settings : StageBoxSettingsBase, IHasAdcSettings, IHasDacSettings
    {
        public Ml3232Settings()
        {
            Adcs = Array.Empty<AdcSettings>();
            Dacs = Array.Empty<DacSettings>();
        }
        [ProtoMember(1)]
        [DataMember]
        public AdcSettings[] Adcs { get; set; }
        [ProtoMember(2)]
        [DataMember]
        public DacSettings[] Dacs { get; set; }
    }
}
