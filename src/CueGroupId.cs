/*
 * Serializable wrapper around an integer cue group number, where 0 means no group. The constructor
 * stores any int without checking MinGroupId..MaxGroupId. ToString uses invariant culture so its
 * output does not vary by locale.
 */
using System.Globalization;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    public struct CueGroupId
    {
        [ProtoMember(1)] [DataMember] private int m_groupId;

        public CueGroupId(int initVal)
        {
            m_groupId = initVal;
        }

        public static readonly int NoGroupId = 0;
        public static readonly int MinGroupId = 1;
        public static readonly int MaxGroupId = 10;

        public int GroupId => m_groupId;
        public bool InGroup => m_groupId != NoGroupId;

        public override string ToString()
        {
            return m_groupId.ToString(CultureInfo.InvariantCulture);
        }
    }
}
