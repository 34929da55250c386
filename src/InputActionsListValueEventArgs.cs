/*
 * Carries the input actions for one cue id along with an array of routing uids, for DataContract
 * and protobuf-net. The constructor turns the incoming list into a dictionary keyed by list
 * position and skips null entries, so each action keeps its original index; RoutingUids is stored
 * as given.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PRIRORA.NetworkTypes.InputActionLib;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class InputActionsListValueEventArgs : ValueEventArgs
    {
        public const int UnconfiguredRoutingUid = -1;

        [DataMember]
        [ProtoMember(1)]
        private int m_cueUniqueId;

        [DataMember]
        [ProtoMember(2)]
        private Dictionary<int, InputActionEventArgs> m_inputActions;

        /// <summary>
        /// The RoutingUids the zero'th element corresponds to the zeroth InputAction, etc.
        /// </summary>
        [DataMember]
        [ProtoMember(3)]
        private readonly int[] m_routingUids;

        public InputActionsListValueEventArgs(int cueUniqueId, List<InputActionEventArgs> inputActions, int[] routingUids)
        {
            m_cueUniqueId = cueUniqueId;
            m_inputActions = new Dictionary<int, InputActionEventArgs>();

            // Keys by position: [a, null, c] gives keys 0 and 2, so a missing key means a null
            // action at that index.
            for (int i = 0; i < inputActions.Count; i++)
            {
                InputActionEventArgs currentEventArg = inputActions[i];
                if (currentEventArg != null)
                {
                    m_inputActions.Add(i, currentEventArg);
                }
            }

            m_routingUids = routingUids;
        }

        public InputActionsListValueEventArgs()
        {
            m_inputActions = new Dictionary<int, InputActionEventArgs>();
            // An empty array rather than null, so RoutingUids.Length is 0 for a parameterless
            // instance.
            m_routingUids = new int[0];
        }

        public int CueUniqueId => m_cueUniqueId;

        public Dictionary<int, InputActionEventArgs> InputActions => m_inputActions;

        public int[] RoutingUids => m_routingUids;
    }
}
