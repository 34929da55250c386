/*
 * Carries a list of GpiStatesEventArgs as a serialized event value. The constructor keeps the
 * caller's list itself and GpiStates returns that same instance, so edits on either side are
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
    public class GpiStatesListValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private System.Collections.Generic.List<GpiStatesEventArgs> m_gpiStates;

        public GpiStatesListValueEventArgs(System.Collections.Generic.List<GpiStatesEventArgs> gpiStates)
        {
            m_gpiStates = gpiStates;
        }

        public GpiStatesListValueEventArgs()
        {
            m_gpiStates = new System.Collections.Generic.List<GpiStatesEventArgs>();
        }

        public System.Collections.Generic.List<GpiStatesEventArgs> GpiStates => m_gpiStates;
    }
}
