/*
 * Snapshot of the store and recall filter tables, each mapping a regularity to a per-section
 * boolean flag. The dictionaries are kept by reference exactly as passed. The parameterless
 * constructor starts both tables empty. ToString reports only the outer counts and names a null
 * table explicitly instead of throwing.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using System.Text;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class SnapshotFilterValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// The outer key is regularity, the inner key is section, and the value is that pair's
        /// store flag. m_recall below has the same shape for recall.
        /// </summary>
        [DataMember] [ProtoMember(1)] private Dictionary<AssignerRegularity, Dictionary<AutoSection, bool>> m_store;

        [DataMember] [ProtoMember(2)] private Dictionary<AssignerRegularity, Dictionary<AutoSection, bool>> m_recall;

        public SnapshotFilterValueEventArgs(Dictionary<AssignerRegularity, Dictionary<AutoSection, bool>> store,
            Dictionary<AssignerRegularity, Dictionary<AutoSection, bool>> recall)
        {
            m_store = store;
            m_recall = recall;
        }

        public SnapshotFilterValueEventArgs()
        {
            m_store = new Dictionary<AssignerRegularity, Dictionary<AutoSection, bool>>();
            m_recall = new Dictionary<AssignerRegularity, Dictionary<AutoSection, bool>>();
        }

        public Dictionary<AssignerRegularity, Dictionary<AutoSection, bool>> Store => m_store;

        public Dictionary<AssignerRegularity, Dictionary<AutoSection, bool>> Recall => m_recall;

        /// <summary>
        /// The counts are of regularities only, not sections; two regularities with five sections
        /// each print count 2.
        /// </summary>
        public override string ToString()
        {
            StringBuilder returnString = new StringBuilder( base.ToString() );
            if( m_store != null )
            {
                returnString.Append( " Store dict count " ).Append( m_store.Count );
            }
            else
            {
                returnString.Append( " Store dict NULL!" );
            }

            if( m_recall != null )
            {
                returnString.Append( " Recall dict count " ).Append( m_recall.Count );
            }
            else
            {
                returnString.Append( " Recall dict NULL!" );
            }
            return returnString.ToString();
        }
    }
}
