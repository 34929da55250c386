/*
 * Scene-related value events. There are store and recall requests built on the filter-update base,
 * protect-filter state, and a per-section recall protect filter. There is also a full scene filter
 * holding store and recall enable tables. Each class numbers its protobuf fields from 1 within its
 * own type. The store and recall request types also accept a single regular, regularity and
 * section target, which they wrap into a one-item batch before calling the batch constructor.
 */
namespace PRIRORA.NetworkTypes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using ProtoBuf;
    using PRIRORA.UtilsLib;

    #region NUMine Scene Value Event Classes
    [ProtoContract, DataContract]
    public class SetSceneRecallValueEventArgs : SetSceneFilterValueEventArgs
    {
        /// <summary>
        /// Nullable, so a request can leave the recall flag unset, which is a separate value from
        /// false.
        /// </summary>
        [ProtoMember(1), DataMember]
        private bool? m_recall;

        public SetSceneRecallValueEventArgs(FilterUpdateMode mode, IEnumerable<FilterUpdateItem> batchItems, bool? recall) : base(mode, batchItems)
        {
            m_recall = recall;
        }

        /// <summary>
        /// Single-target form: the three nullable parts become one FilterUpdateItem in a new list,
        /// then the batch constructor runs.
        /// </summary>
        public SetSceneRecallValueEventArgs(FilterUpdateMode mode, int? regular, AssignerRegularity? regularity, AutoSection? section, bool? recall) : this(mode, new List<FilterUpdateItem>{new FilterUpdateItem(regular, regularity, section)}, recall)
        {
        }

        public SetSceneRecallValueEventArgs()
        {
            
        }

        public bool? Recall
        {
            get { return m_recall; }
        }
    }

    [ProtoContract, DataContract]
    public class SetSceneStoreValueEventArgs : SetSceneFilterValueEventArgs
    {
        /// <summary>
        /// A nullable three-state flag like the one in the recall class, numbered 1 within this
        /// class.
        /// </summary>
        [ProtoMember(1), DataMember]
        private bool? m_store;

        public SetSceneStoreValueEventArgs(FilterUpdateMode mode, IEnumerable<FilterUpdateItem> batchItems, bool? store) : base(mode, batchItems)
        {
            m_store = store;
        }

        public SetSceneStoreValueEventArgs(FilterUpdateMode mode, int? regular, AssignerRegularity? regularity, AutoSection? section, bool? store) : this(mode, new List<FilterUpdateItem> { new FilterUpdateItem(regular, regularity, section) }, store)
        {
        }

        public SetSceneStoreValueEventArgs()
        {

        }

        public bool? Store
        {
            get { return m_store; }
        }
    }

    [ProtoContract, DataContract]
    public class ProtectFilterValueEventArgs : ValueEventArgs
    {
        [ProtoMember(1), DataMember]
        private SceneFilterValueEventArgs m_sceneFilterValueEventArgs;
        /// <summary>
        /// Keyed by regularity, then by an integer, mapping to an enabled flag. It is stored
        /// without copying, and the property returns the same instance, so callers can modify it.
        /// </summary>
        [ProtoMember(2), DataMember]
        private Dictionary<AssignerRegularity, Dictionary<int, bool>> m_protectEnabledStates;

        public ProtectFilterValueEventArgs(SceneFilterValueEventArgs sceneFilterValueEventArgs, Dictionary<AssignerRegularity, Dictionary<int, bool>> protectEnabledStates)
        {
            m_sceneFilterValueEventArgs = sceneFilterValueEventArgs;
            m_protectEnabledStates = protectEnabledStates;
        }

        /// <summary>
        /// Starts with an empty dictionary and a null scene filter, for use when deserializing.
        /// </summary>
        private ProtectFilterValueEventArgs()
        {
            m_protectEnabledStates = new Dictionary<AssignerRegularity, Dictionary<int, bool>>();
        }

        public SceneFilterValueEventArgs SceneFilterValueEventArgs
        {
            get { return m_sceneFilterValueEventArgs; }
        }

        public Dictionary<AssignerRegularity, Dictionary<int, bool>> ProtectEnabledStates
        {
            get { return m_protectEnabledStates; }
        }
    }

    [ProtoContract, DataContract]
    public class RecallProtectFilterValueEventArgs : ValueEventArgs
    {
        [ProtoMember(1), DataMember]
        private readonly ProtectFilterMode m_protectFilterMode;
        /// <summary>
        /// Stored as given. The property exposes it as IDictionary, but the same instance is
        /// returned, so callers can still change its entries.
        /// </summary>
        [ProtoMember(2), DataMember]
        private readonly Dictionary<AutoSection, bool> m_recallProtectFilter;

        [ProtoMember(3), DataMember]
        private readonly AssignerRegularity m_regularity;

        [ProtoMember(4), DataMember]
        private readonly int m_regular;

        public RecallProtectFilterValueEventArgs(AssignerRegularity regularity, int regular, ProtectFilterMode filterMode, Dictionary<AutoSection, bool> recallFilter)
        {
            m_regularity = regularity;
            m_regular = regular;
            m_protectFilterMode = filterMode;
            m_recallProtectFilter = recallFilter;
        }

        /// <summary>
        /// Starts with an empty filter dictionary. Regularity, regular and mode keep their default
        /// values.
        /// </summary>
        private RecallProtectFilterValueEventArgs()
        {
            m_recallProtectFilter = new Dictionary<AutoSection, bool>();
        }

        public ProtectFilterMode ProtectFilterMode
        {
            get { return m_protectFilterMode; }
        }

        public AssignerRegularity Regularity
        {
            get { return m_regularity; }
        }

        public int Regular
        {
            get { return m_regular; }
        }

        public IDictionary<AutoSection, bool> RecallProtectFilter
        {
            get { return m_recallProtectFilter; }
        }
    }

    [ProtoContract, DataContract]
    public class SceneFilterValueEventArgs : ValueEventArgs
    {
        [ProtoMember(1), DataMember]
        private Dictionary<AssignerRegularity, Dictionary<AutoSection, Dictionary<int, bool>>> m_store; //Regularity, Key is AutoSectionType, Key is RegularID, Value is Enabled
        /// <summary>
        /// Same nesting as the store table, used for recall.
        /// </summary>
        [ProtoMember(2), DataMember]
        private Dictionary<AssignerRegularity, Dictionary<AutoSection, Dictionary<int, bool>>> m_recall;
        /// <summary>
        /// Left null by the private constructor, unlike the two tables. ToString reports either
        /// case.
        /// </summary>
        [ProtoMember(3), DataMember]
        private List<AutoSection> m_hiddenSections;
        // Set this property to true if any property of the SceneFilter has changed. This will force an update of the 
        // DataTable for any listeners, even if the set of hidden sections hasn't changed.
        [ProtoMember(4), DataMember]
        private bool m_refreshDataTable;

        /// <summary>
        /// Starts both tables empty. Hidden sections stay null and the refresh flag stays false.
        /// </summary>
        private SceneFilterValueEventArgs()
        {
            m_store = new Dictionary<AssignerRegularity, Dictionary<AutoSection, Dictionary<int, bool>>>();
            m_recall = new Dictionary<AssignerRegularity, Dictionary<AutoSection, Dictionary<int, bool>>>();
        }

        /// <summary>
        /// Keeps references to the caller's collections rather than copies.
        /// </summary>
        public SceneFilterValueEventArgs(Dictionary<AssignerRegularity, Dictionary<AutoSection, Dictionary<int, bool>>> store, Dictionary<AssignerRegularity, Dictionary<AutoSection, Dictionary<int, bool>>> recall, List<AutoSection> hiddenSections, bool refreshDataTable)
        {
            m_store = store;
            m_recall = recall;
            m_hiddenSections = hiddenSections;
            m_refreshDataTable = refreshDataTable;
        }

        public Dictionary<AssignerRegularity, Dictionary<AutoSection, Dictionary<int, bool>>> Store
        {
            get { return m_store; }
        }

        public Dictionary<AssignerRegularity, Dictionary<AutoSection, Dictionary<int, bool>>> Recall
        {
            get { return m_recall; }
        }

        public List<AutoSection> HiddenSections
        {
            get { return m_hiddenSections; }
        }

        public bool RefreshDataTable
        {
            get { return m_refreshDataTable; }
        }

        public override string ToString()
        {
            // Summarizes with counts only, where each table's count is its number of top-level
            // regularity entries. Null collections are marked explicitly.
            var sb = new System.Text.StringBuilder(base.ToString());
            if (m_store != null)
            {
                sb.Append(" Store dict count ").Append(m_store.Count);
            }
            else
            {
                sb.Append(" Store dict NULL!");
            }

            if (m_recall != null)
            {
                sb.Append(" Recall dict count ").Append(m_recall.Count);
            }
            else
            {
                sb.Append(" Recall dict NULL!");
            }

            if (m_hiddenSections != null)
            {
                sb.Append(" Hidden sections ").Append(m_hiddenSections.Count);
            }
            else
            {
                sb.Append(" Hidden sections NULL.");
            }

            sb.Append(" Refresh Data Table - ").Append(m_refreshDataTable);
            return sb.ToString();
        }
    }

    #endregion
}
