/*
 * Batch of filter updates sent as one event and applied under a single FilterUpdateMode. The store
 * and recall variants travel through this base via ProtoInclude tags 100 and 101.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    [KnownType(typeof(SetSceneStoreValueEventArgs))]
    [KnownType(typeof(SetSceneRecallValueEventArgs))]
    [ProtoInclude(100, typeof(SetSceneStoreValueEventArgs))]
    [ProtoInclude(101, typeof(SetSceneRecallValueEventArgs))]
    public class SetSceneFilterValueEventArgs : ValueEventArgs
    {
        [ProtoMember(1)] [DataMember] private List<FilterUpdateItem> m_batchList;
        [ProtoMember(2)] [DataMember] private FilterUpdateMode m_mode;

        public SetSceneFilterValueEventArgs(FilterUpdateMode mode, IEnumerable<FilterUpdateItem> batchItems)
        {
            // The sequence is copied into a new list, so later changes to the caller's collection
            // are not seen; a null batchItems throws ArgumentNullException.
            m_batchList = new List<FilterUpdateItem>( batchItems );
            m_mode = mode;
        }

        public SetSceneFilterValueEventArgs()
        {
            m_batchList = new List<FilterUpdateItem>();
        }

        public IEnumerable<FilterUpdateItem> BatchList => m_batchList;

        public FilterUpdateMode UpdateMode => m_mode;
    }
}
