/*
 * Snapshot of cue navigator state sent as one display update. It holds the current, selected and
 * next cue ids, the full cue list, a group of bypass flags, group activity, lock mode and preview
 * state. Cues are referenced by UniqueId, and ToString turns the current and selected ids into
 * positions in the cue list. Everything is set once through the constructor and exposed read-only,
 * but lists and arrays are shared by reference with whoever built the object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class CueNavigatorValueEventArgs : AutomationDisplayValueEventArgs
    {
        [DataMember] [ProtoMember(1)] private int m_currentCueId;
        [DataMember] [ProtoMember(2)] private int m_selectedCueId;
        /// <summary>
        /// Nullable, so "no next cue" stays distinct from any id; the other cue ids are plain ints.
        /// </summary>
        [DataMember] [ProtoMember(3)] private int? m_nextCueId;
        [DataMember] [ProtoMember(4)] private bool m_currentHasChanges;
        [DataMember] [ProtoMember(5)] private List<CueValueEventArgs> m_cueList;
        [DataMember] [ProtoMember(6)] private bool m_allSkipped;
        [DataMember] [ProtoMember(7)] private bool m_skipBypass;
        [DataMember] [ProtoMember(8)] private bool m_bypassTriggerTimes;
        /// <summary>
        /// Per-index input-action bypass flags, like the output counterpart below. Both stay null
        /// under the parameterless constructor, which creates only the two lists.
        /// </summary>
        [DataMember] [ProtoMember(9)] private bool[] m_bypassInputActions;
        [DataMember] [ProtoMember(10)] private bool m_crossfadeBypass;
        [DataMember] [ProtoMember(11)] private bool m_groupEditBypass;
        [DataMember] [ProtoMember(12)] private bool[] m_bypassOutputActions;
        [DataMember] [ProtoMember(13)] private bool m_transitionBypass;
        [DataMember] [ProtoMember(14)] private bool m_currentCuesGroupActive;
        [DataMember] [ProtoMember(15)] private List<bool> m_groupActiveStates;
        [DataMember] [ProtoMember(16)] private bool m_groupEditAll;
        /// <summary>
        /// Tag 17 sits after tag 16 in declaration order, but protobuf tag numbers, not field
        /// order, define the wire layout. Existing tags therefore must keep their numbers.
        /// </summary>
        [DataMember] [ProtoMember(17)] private bool m_goBypass;
        [DataMember] [ProtoMember(18)] private bool m_sceneIdBypass;

        [DataMember] [ProtoMember(19)] private CueLockMode m_lockMode;

        [DataMember] [ProtoMember(20)] private int m_previewSelectedCueId;
        [DataMember] [ProtoMember(21)] private int m_previewActiveCueId;
        [DataMember] [ProtoMember(22)] private bool m_previewModeActive;

        /// <summary>
        /// Parameter order differs from tag order; for example, goBypass comes sixth and
        /// sceneIdBypass near the end. Each value is assigned directly without copying or
        /// validation, so later changes the caller makes to the passed lists or arrays show through
        /// this object.
        /// </summary>
        public CueNavigatorValueEventArgs(int currentCueId, int selectedCueId, int? nextCueId, bool currentHasChanges,
            List<CueValueEventArgs> cueList, bool goBypass, bool allSkipped, bool skipBypass, bool bypassTriggerTimes,
            bool[] bypassInputActions,
            bool crossfadeBypass, bool groupEditBypass, bool[] bypassOutputActions, bool transitionBypass,
            bool currentCuesGroupActive, List<bool> groupActiveStates, bool groupEditAll, bool sceneIdBypass,
            CueLockMode lockMode, int previewSelectedCueId, int previewActiveCueId, bool previewModeActive)
        {
            m_currentCueId = currentCueId;
            m_selectedCueId = selectedCueId;
            m_nextCueId = nextCueId;
            m_currentHasChanges = currentHasChanges;
            m_cueList = cueList;
            m_goBypass = goBypass;
            m_allSkipped = allSkipped;
            m_skipBypass = skipBypass;
            m_bypassTriggerTimes = bypassTriggerTimes;
            m_bypassInputActions = bypassInputActions;
            m_crossfadeBypass = crossfadeBypass;
            m_groupEditBypass = groupEditBypass;
            m_bypassOutputActions = bypassOutputActions;
            m_transitionBypass = transitionBypass;
            m_currentCuesGroupActive = currentCuesGroupActive;
            m_groupActiveStates = groupActiveStates;
            m_groupEditAll = groupEditAll;
            m_sceneIdBypass = sceneIdBypass;
            m_lockMode = lockMode;
            m_previewSelectedCueId = previewSelectedCueId;
            m_previewActiveCueId = previewActiveCueId;
            m_previewModeActive = previewModeActive;
        }

        /// <summary>
        /// Only the cue list and the group-active list are created. Bypass arrays stay null, the
        /// int ids stay 0, and NextCueId is null.
        /// </summary>
        public CueNavigatorValueEventArgs()
        {
            m_cueList = new List<CueValueEventArgs>();
            m_groupActiveStates = new List<bool>();
        }

        public int CurrentCueId => m_currentCueId;

        public int SelectedCueId => m_selectedCueId;

        public int? NextCueId => m_nextCueId;

        public bool CurrentHasChanges => m_currentHasChanges;

        public List<CueValueEventArgs> CueList => m_cueList;

        public bool AllSkipped => m_allSkipped;
        public bool SkipBypass => m_skipBypass;

        public bool BypassTriggerTimes => m_bypassTriggerTimes;
        public bool[] BypassInputActions => m_bypassInputActions;
        public bool CrossfadeBypass => m_crossfadeBypass;

        public bool GroupEditBypass => m_groupEditBypass;
        public bool[] BypassOutputActions => m_bypassOutputActions;
        public bool TransitionBypass => m_transitionBypass;
        public bool CurrentCuesGroupActive => m_currentCuesGroupActive;

        public List<bool> GroupActiveStates => m_groupActiveStates;

        public bool GroupEditAll => m_groupEditAll;
        public bool GoBypass => m_goBypass;
        public bool SceneIdBypass => m_sceneIdBypass;

        public CueLockMode LockMode => m_lockMode;

        public int PreviewSelectedCueId => m_previewSelectedCueId;

        public int PreviewActiveCueId => m_previewActiveCueId;

        public bool PreviewModeActive => m_previewModeActive;

        /// <summary>
        /// Appends the cue count and the zero-based list positions of the current and selected cue.
        /// FindIndex yields -1 for an id not in the list; for example, CurrentCueId 0 with no cue
        /// of UniqueId 0 prints "Cur Cue: -1". A null CueList, possible if null was passed to the
        /// constructor, makes this throw.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder( base.ToString() );
            sb.Append( " [" );
            sb.Append( "No. of Cues:" );
            sb.Append( CueList.Count );
            sb.Append( " Cur Cue: " );
            sb.Append( CueList.FindIndex( a => a.UniqueId == CurrentCueId ) );
            sb.Append( " Sel Cue: " );
            sb.Append( CueList.FindIndex( a => a.UniqueId == SelectedCueId ) );
            sb.Append( "]" );
            return sb.ToString();
        }
    }
}
