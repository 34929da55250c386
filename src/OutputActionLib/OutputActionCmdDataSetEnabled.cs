/*
 * A command carrying one bool for an output action's enabled state, which the
 * OutputActionEventArgs subclasses pass on as Armed. The parameterless constructor leaves it
 * false.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OutputActionLib
{
    [DataContract]
    [ProtoContract]
    public class OutputActionCmdDataSetEnabled : OutputActionCmdData
    {
        [DataMember, ProtoMember(1)]
        private readonly bool m_enabled;

        public OutputActionCmdDataSetEnabled
        (
            bool enabled
        )
        {
            m_enabled = enabled;
        }

        public OutputActionCmdDataSetEnabled()
        {
        }

        public bool Enabled
        {
            get { return m_enabled; }
        }
    }
}
