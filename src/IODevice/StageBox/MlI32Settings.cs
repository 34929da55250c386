/*
 * StageBox settings carrying only an ADC array, protobuf field 1, which starts as a shared empty
 * array rather than null.
 */
using ProtoBuf;

using System;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.IODevice.StageBox
{
    /// <summary>
    /// Configuration for StageBox MLi32
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class MlI32Settings : StageBoxSettingsBase, IHasAdcSettings
    {
        public MlI32Settings()
        {
            Adcs = Array.Empty<AdcSettings>();
        }

        [DataMember]
        [ProtoMember(1)]
        public AdcSettings[] Adcs { get; set; }
    }
}
