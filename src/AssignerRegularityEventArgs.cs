/*
 * Event data that carries an AssignerRegularity, with a subclass that adds an integer; both values
 * are set once in the constructor and exposed read-only. Neither type has serialization
 * attributes, unlike the batch types.
 */
using System;

namespace PRIRORA.NetworkTypes
{
    public class AssignerRegularityEventArgs : EventArgs
    {
        private readonly AssignerRegularity m_regularity;

        public AssignerRegularityEventArgs(AssignerRegularity regularity)
        {
            m_regularity = regularity;
        }

        public AssignerRegularity Regularity
        {
            get { return m_regularity; }
        }
    }

    public class AssignerRegularityRegularEventArgs : AssignerRegularityEventArgs
    {
        private readonly int m_regular;

        public AssignerRegularityRegularEventArgs(AssignerRegularity regularity, int regular) : base(regularity)
        {
            m_regular = regular;
        }

        public int Regular
        {
            get { return m_regular; }

        }
    }
}
