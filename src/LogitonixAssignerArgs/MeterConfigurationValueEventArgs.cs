/*
 * Carries a meter data type and a count of enabled values as an event payload. Both values are
 * plain ints, tagged for DataContract and protobuf under fixed field numbers 1 and 2.
 */
namespace PRIRORA.NetworkTypes.LogitonixAssignerArgs
{
    using System.Runtime.Serialization;

    using ProtoBuf;

    [DataContract]
    [ProtoContract]
    public class MeterConfigurationValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Used by serializers; both values stay 0 until the serialized fields are filled in.
        /// </summary>
        public MeterConfigurationValueEventArgs()
        {
        }

        public MeterConfigurationValueEventArgs(int meterDataType, int numEnabledValues)
        {
            this.MeterDataType = meterDataType;
            this.NumEnabledValues = numEnabledValues;
        }

        [DataMember, ProtoMember(1)]
        public int MeterDataType { get; set; }

        [DataMember, ProtoMember(2)]
        public int NumEnabledValues { get; set; }

        public override string ToString() =>
            string.Format(
                "Meter Data Config [MeterDataType {0}], [NumEnabledValues {1}]", this.MeterDataType, this.NumEnabledValues);
    }
}
