/*
 * Record of a Dante device's optional index, name and classification, with private setters that
 * the serializers fill in.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.IODevice
{
    [DataContract]
    [ProtoContract]
    public class DanteDeviceInformation
    {
        [DataMember, ProtoMember(1)]
        public int? Index { get; private set; }

        /// <summary>
        /// These defaults apply when the private protobuf constructor is used; the public
        /// constructor overwrites all three, even with null.
        /// </summary>
        [DataMember, ProtoMember(2)]
        public string Name { get; private set; } = string.Empty;

        [DataMember, ProtoMember(3)]
        public Classification Classification { get; private set; } = Classification.None;

        public DanteDeviceInformation(int? index, string name, Classification classification)
        {
            Index = index;
            Name = name;
            Classification = classification;
        }

        private DanteDeviceInformation()
        {
            // Needed for ProtoBuf
        }
    }
}
