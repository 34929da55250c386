/*
 * Describes one OSC parameter for protobuf and DataContract serialisation: label, address, value
 * range, id, parameter type, data type and LED colour.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OSC
{
    [DataContract]
    [ProtoContract]
    public class OscDeviceParameterData
    {
        /// <summary>
        /// -1 marks a parameter with no id; the constructor falls back to it when id is omitted.
        /// </summary>
        private const int DefaultId = -1;
        /// <summary>
        /// A shared sentinel with empty strings, ParameterType.None, float data and the colour
        /// enum's zero value. Min and Max are both float.MinValue, not the constructor's 0f
        /// defaults, so a parameter built without a range still differs from Default in its range.
        /// </summary>
        public static OscDeviceParameterData Default { get; } = new OscDeviceParameterData(string.Empty, string.Empty, ParameterType.None, OscDataType.FloatData, default, float.MinValue, float.MinValue, DefaultId);

        public OscDeviceParameterData(string label, string address, ParameterType parameterType, OscDataType dataType, LedColourType colour, float min = 0f,  float max = 0f, int id = DefaultId)

        {
            Label = label;
            Address = address;
            Min = min;
            Max = max;
            ParameterType = parameterType;
            DataType = dataType;
            Colour = colour;
            Id = id;
        }

        public OscDeviceParameterData()
        {
        }

        [DataMember, ProtoMember(1)]
        public string Label { get; private set; }

        [DataMember, ProtoMember(2)]
        public string Address { get; private set; }

        [DataMember, ProtoMember(3)]
        public float Min { get; private set; }

        [DataMember, ProtoMember(4)]
        public float Max { get; private set; }

        [DataMember, ProtoMember(5)]
        public int Id { get; private set; }

        [DataMember, ProtoMember(6)]
        public ParameterType ParameterType { get; private set; }

        [DataMember, ProtoMember(7)]
        public OscDataType DataType { get; private set; }

        [DataMember, ProtoMember(8)]
        public LedColourType Colour { get; private set; }
    }
}
