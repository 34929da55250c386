/*
 * Holds a device's read-only flag and its input and output counts, fixed at construction and
 * serialized by both protobuf-net and DataContract through the three private fields.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.IODevice
{
    [DataContract]
    [ProtoContract]
    public class Capabilities
    {
        public Capabilities(bool isReadOnly, int numInputs, int numOutputs)
        {
            m_isReadOnly = isReadOnly;
            m_numInputs = numInputs;
            m_numOutputs = numOutputs;
        }

        public Capabilities()
        {
            // Needed for ProtoBuf
        }

        public bool IsReadOnly => m_isReadOnly;

        public int NumInputs => m_numInputs;

        public int NumOutputs => m_numOutputs;

        public override string ToString()
        {
            // For example, a writable device with 8 inputs and 4 outputs prints "Capabilities[r/o:
            // False][inputs: 8][outputs: 4]".
            return $"Capabilities[r/o: {IsReadOnly}][inputs: {NumInputs}][outputs: {NumOutputs}]";
        }

        [ProtoMember(1), DataMember]
        private readonly bool m_isReadOnly;

        [ProtoMember(2), DataMember]
        private int m_numInputs;

        [ProtoMember(3), DataMember]
        private int m_numOutputs;
    }
}
