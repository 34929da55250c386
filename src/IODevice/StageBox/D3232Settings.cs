/*
 * StageBox settings holding arrays of AES input pairs and AES output pairs, protobuf fields 1 and
 * 2. The constructor sets both to shared empty arrays, so neither is null until a setter or
 * deserializer assigns one.
 */
using ProtoBuf;
using System;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.IODevice.StageBox
{
    /// <summary>
    /// Configuration for StageBox D32-32
    /// </summary>
    [ProtoContract]
    [DataContract]
    public class D3232Settings : StageBoxSettingsBase, IHasAesInputPairSettings, IHasAesOutputPairSettings
    {
        public D3232Settings()
        {
            AesInputs = Array.Empty<AesInputPairSettings>();
            AesOutputs = Array.Empty<AesOutputPairSettings>();
        }
        [ProtoMember(1)]
        [DataMember]
        public AesInputPairSettings[] AesInputs { get; set; }
        [ProtoMember(2)]
        [DataMember]
        public AesOutputPairSettings[] AesOutputs { get; set; }
    }
}
