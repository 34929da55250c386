/*
 * A command carrying one bool for an output action's one-shot flag, matching OneShot on
 * OutputActionEventArgs. The parameterless constructor leaves it false for serialisers to set.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OutputActionLib
{
    [DataContract]
    [ProtoContract]
    public class OutputActionCmdDataSetOneShot : OutputActionCmdData
    {
        [ProtoMember(1), DataMember]
        private readonly bool m_oneShot;

        public OutputActionCmdDataSetOneShot
        (
            bool oneShot
        )
        {
            m_oneShot = oneShot;
        }

        public OutputActionCmdDataSetOneShot()
        {
        }

        public bool OneShot
        {
            get { return m_oneShot; }
        }
    }
}
