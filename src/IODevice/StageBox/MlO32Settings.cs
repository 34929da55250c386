/*
 * StageBox settings carrying only a DAC array, protobuf field 1, which starts as a shared empty
 * array rather than null.
 */
using ProtoBuf;
using System;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.IODevice.StageBox
{
    /// <summary>
    /// Configuration for StageBox MLo32
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class MlO32Settings : StageBoxSettingsBase, IHasDacSettings
    {
        public MlO32Settings()
        {
            Dacs = Array.Empty<DacSettings>();
        }

        [ProtoMember(1)]
        [DataMember]
        public DacSettings[] Dacs { get; set; }
    }
}
