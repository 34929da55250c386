/*
 * Command carrying a single transition-bypass flag, derived from AllCueCmdValueEventArgs; the
 * parameterless constructor leaves the flag false.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    public class SetTransitionBypassValueEventArgs : AllCueCmdValueEventArgs
    {
        [DataMember] [ProtoMember(1)] private bool m_transitionBypass;

        public SetTransitionBypassValueEventArgs(bool transitionBypass)
        {
            m_transitionBypass = transitionBypass;
        }

        public SetTransitionBypassValueEventArgs()
        {
        }

        public bool TransitionBypass => m_transitionBypass;
    }
}
