/*
 * Reports crossfade and transition progress for the cue identified by UniqueId, as a read-only
 * payload carried through AutomationDisplayValueEventArgs under protobuf tag 101. Both progress
 * values are stored as given, with no range check. The parameterless constructor leaves the id and
 * both progress values at 0.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class CueNavigatorCrossfadeTransitionProgressValueEventArgs : AutomationDisplayValueEventArgs
    {
        [DataMember] [ProtoMember(1)] private int m_uniqueId;
        [DataMember] [ProtoMember(2)] private double m_crossfadeProgress;
        [DataMember] [ProtoMember(3)] private double m_transitionProgress;

        public CueNavigatorCrossfadeTransitionProgressValueEventArgs(int uniqueId, double crossfadeProgress,
            double transitionProgress)
        {
            m_uniqueId = uniqueId;
            m_crossfadeProgress = crossfadeProgress;
            m_transitionProgress = transitionProgress;
        }

        public CueNavigatorCrossfadeTransitionProgressValueEventArgs()
        {
        }

        public int UniqueId => m_uniqueId;

        public double CrossfadeProgress => m_crossfadeProgress;

        public double TransitionProgress => m_transitionProgress;
    }
}
