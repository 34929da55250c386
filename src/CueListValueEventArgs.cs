/*
 * Carries a list of cue entries as one display update. The list passed in is stored by reference.
 * The parameterless constructor starts it empty rather than null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class CueListValueEventArgs : AutomationDisplayValueEventArgs
    {
        [DataMember] [ProtoMember(1)] private List<CueValueEventArgs> m_cueList;

        public CueListValueEventArgs(List<CueValueEventArgs> cueList)
        {
            m_cueList = cueList;
        }

        public CueListValueEventArgs()
        {
            m_cueList = new List<CueValueEventArgs>();
        }

        public List<CueValueEventArgs> CueList => m_cueList;
    }
}
