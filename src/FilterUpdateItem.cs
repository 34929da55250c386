/*
 * One filter update naming an optional regular number, regularity and section. Each part is
 * nullable, so an unset value stays distinct from a real one on the wire. The Raw properties
 * expose the nullable values. Regular, Regularity and Section instead substitute 0,
 * AssignerRegularity.NotSet and AutoSection.NotSet when unset, and ToString uses those substituted
 * values.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    public class FilterUpdateItem
    {
        [ProtoMember(1)] [DataMember] private int? m_regular;
        [DataMember] [ProtoMember(2)] private AssignerRegularity? m_regularity;
        [ProtoMember(3)] [DataMember] private AutoSection? m_section;

        public FilterUpdateItem(int? regular, AssignerRegularity? regularity, AutoSection? section)
        {
            m_regular = regular;
            m_regularity = regularity;
            m_section = section;
        }

        public FilterUpdateItem()
        {
        }

        public int? RawRegular => m_regular;
        /// <summary>
        /// A stored 0 and an unset value both read 0 here; RawRegular tells them apart.
        /// </summary>
        public int Regular => m_regular.HasValue ? m_regular.Value : 0;

        public AssignerRegularity? RawRegularity => m_regularity;

        public AssignerRegularity Regularity => m_regularity.HasValue ? m_regularity.Value : AssignerRegularity.NotSet;

        public AutoSection? RawSection => m_section;
        public AutoSection Section => m_section.HasValue ? m_section.Value : AutoSection.NotSet;

        public override string ToString()
        {
            return base.ToString() + " Regularity:" + Regularity.ToString() + " Section:" + Section + " Regular:" +
                   Regular;
        }
    }
}
