/*
 * Carries one cue's identifier with its output actions, routing identifiers and fire points. The
 * list-based constructor turns the action list into a dictionary keyed by list position and drops
 * null entries along the way. The getters hand out the stored collections themselves, so callers
 * can change this object's contents through them.
 */
namespace PRIRORA.NetworkTypes
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    [ProtoContract]
    public class OutputActionsListValueEventArgs : ValueEventArgs
    {
        public const int UnconfiguredRoutingUid = -1;

        [DataMember]
        [ProtoMember(1)]
        private int m_cueUniqueId;


        /// <summary>
        /// Each key is the action's index in the list given to the constructor, so indices survive
        /// gaps. For example, [a, null, b] becomes {0: a, 2: b}.
        /// </summary>
        [DataMember]
        [ProtoMember(2)]
        private Dictionary<int, OutputActionLib.OutputActionEventArgs> m_outputActions;

        [DataMember]
        [ProtoMember(3)]
        private readonly int[] m_routingUids;

        [DataMember]
        [ProtoMember(4)]
        private List<CueOutputActionFirePoint> m_outputActionFirePoints;

        /// <summary>
        /// outputActions must not be null, because reading its Count would throw. The routingUids
        /// array and the fire point list are kept as the caller's own references, so the caller's
        /// later changes show through here.
        /// </summary>
        public OutputActionsListValueEventArgs(int                                                  cueUniqueId,
                                               List<OutputActionLib.OutputActionEventArgs> outputActions,
                                               int[]                                                routingUids,
                                               List<CueOutputActionFirePoint>                       outputActionFirePoints)
        {
            m_cueUniqueId = cueUniqueId;

            m_outputActions = new Dictionary<int, OutputActionLib.OutputActionEventArgs>();
            for(int actionIndex =0; actionIndex < outputActions.Count; ++actionIndex)
            {
                var outputAction = outputActions[actionIndex];
                // A null entry gets no key, and later entries keep their original index instead of
                // shifting down.
                if(outputAction != null)
                {
                    m_outputActions.Add(actionIndex, outputAction);
                }
            }

            m_routingUids = routingUids;

            m_outputActionFirePoints = outputActionFirePoints;
        }

        /// <summary>
        /// Starts with empty collections, so a default instance returns empty values from the
        /// getters rather than null.
        /// </summary>
        public OutputActionsListValueEventArgs()
        {
            m_outputActions = new Dictionary<int, OutputActionLib.OutputActionEventArgs>();
            m_routingUids = Array.Empty<int>();
            m_outputActionFirePoints = new List<CueOutputActionFirePoint>();
        }

        public int CueUniqueId
        {
            get { return m_cueUniqueId; }
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so adding or removing entries through it
        /// changes this object.
        /// </summary>
        public Dictionary<int, OutputActionLib.OutputActionEventArgs> OutputActions
        {
            get { return m_outputActions; }
        }

        public int[] RoutingUids
        {
            get { return m_routingUids; }
        }

        public List<CueOutputActionFirePoint> OutputActionFirePoints
        {
            get { return m_outputActionFirePoints; }
        }
    }
}
