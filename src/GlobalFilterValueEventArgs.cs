/*
 * Commands that change a global filter for one regularity and section, wrapped in a
 * FilterUpdateItem with no regular number. The store and recall subclasses each add one flag. They
 * travel through this base type via ProtoInclude tags 100 and 101.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    [KnownType(typeof(SetGlobalStoreValueEventArgs))]
    [KnownType(typeof(SetGlobalRecallValueEventArgs))]
    [ProtoInclude(100, typeof(SetGlobalStoreValueEventArgs))]
    [ProtoInclude(101, typeof(SetGlobalRecallValueEventArgs))]
    public class SetGlobalFilterValueEventArgs : ValueEventArgs
    {
        [ProtoMember(1)] [DataMember] private FilterUpdateItem m_updateItem;

        /// <summary>
        /// The regular number is passed as null, so RawRegular of the wrapped item stays unset and
        /// its Regular reads 0.
        /// </summary>
        public SetGlobalFilterValueEventArgs(AssignerRegularity regularity, AutoSection section)
        {
            m_updateItem = new FilterUpdateItem(null, regularity, section);
        }

        /// <summary>
        /// m_updateItem stays null here, so Regularity and Section throw NullReferenceException
        /// until the item is filled in, for example by deserialization.
        /// </summary>
        public SetGlobalFilterValueEventArgs()
        {
        }

        public AssignerRegularity Regularity => m_updateItem.Regularity;

        public AutoSection Section => m_updateItem.Section;
    }

    [ProtoContract]
    [DataContract]
    public class SetGlobalRecallValueEventArgs : SetGlobalFilterValueEventArgs
    {
        /// <summary>
        /// In protobuf-net each subtype has its own field-number space, so this tag 1 does not
        /// clash with the base class's tag 1 for m_updateItem.
        /// </summary>
        [ProtoMember(1)] [DataMember] private bool m_recall;

        public SetGlobalRecallValueEventArgs(AssignerRegularity regularity, AutoSection section, bool recall) 
            : base( regularity, section )
        {
            m_recall = recall;
        }

        public SetGlobalRecallValueEventArgs()
        {
        }

        public bool Recall => m_recall;
    }

    [ProtoContract]
    [DataContract]
    public class SetGlobalStoreValueEventArgs : SetGlobalFilterValueEventArgs
    {
        [ProtoMember(1)] [DataMember] private bool m_store;

        public SetGlobalStoreValueEventArgs(AssignerRegularity regularity, AutoSection section, bool store) 
            : base( regularity, section )
        {
            m_store = store;
        }

        public SetGlobalStoreValueEventArgs()
        {
        }

        public bool Store => m_store;
    }
}
