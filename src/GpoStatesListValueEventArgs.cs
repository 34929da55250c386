/*
 * Carries a list of GpoStatesEventArgs as a serialized event value. The constructor keeps the
 * caller's list itself and GpoStates returns that same instance, so edits on either side are
 * shared; the parameterless constructor starts with an empty list.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PRIRORA.NetworkTypes.GpioLib;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class GpoStatesListValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private System.Collections.Generic.List<GpoStatesEventArgs> m_gpoStates;

        public GpoStatesListValueEventArgs(System.Collections.Generic.List<GpoStatesEventArgs> gpoStates)
        {
            m_gpoStates = gpoStates;
        }

        public GpoStatesListValueEventArgs()
        {
            m_gpoStates = new System.Collections.Generic.List<GpoStatesEventArgs>();
        }

        public System.Collections.Generic.List<GpoStatesEventArgs> GpoStates => m_gpoStates;
    }
}
