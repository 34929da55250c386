/*
 * A set command carrying a whole OutputActionEventArgs. That base's ProtoInclude and KnownType
 * entries keep its Midi, Gpio or Event subtype.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OutputActionLib
{
    [DataContract]
    [ProtoContract]
    public class OutputActionCmdDataSet : OutputActionCmdData
    {
        [ProtoMember(1), DataMember]
        private readonly OutputActionEventArgs m_outputAction;

        public OutputActionCmdDataSet
        (
            OutputActionEventArgs outputAction
        )
        {
            m_outputAction = outputAction;
        }

        /// <summary>
        /// Leaves OutputAction null for serialisers to fill.
        /// </summary>
        public OutputActionCmdDataSet()
        {
        }

        public OutputActionEventArgs OutputAction
        {
            get { return m_outputAction; }
        }
    }
}
