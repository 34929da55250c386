/*
 * Describes one cue: its number, unique and routing ids, scene, crossfade and auto-transition
 * timing, group, notes, and lock and skip state. It also holds the cue's trigger time and its
 * input and output actions. The constructor takes actions as arrays and turns them into
 * dictionaries keyed by array index, dropping null slots. The keys therefore keep the original
 * slot positions while storing only actions that are present.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.InputActionLib;
using PRIRORA.NetworkTypes.OutputActionLib;
using PRIRORA.NetworkTypes.TimecodeLib;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class CueValueEventArgs : ValueEventArgs
    {
        [ProtoMember(1)] [DataMember] private bool m_skip;

        [DataMember] [ProtoMember(2)] private PRIRORA.NetworkTypes.InputActionLib.TimecodeInputActionEventArgs
            m_triggerTime;

        /// <summary>
        /// Sparse map from action slot index to action; a missing key means that slot had no
        /// action.
        /// </summary>
        [ProtoMember(3)]
        [DataMember]
        private System.Collections.Generic.Dictionary<int, PRIRORA.NetworkTypes.InputActionLib.InputActionEventArgs>
            m_inputActions;

        [ProtoMember(4)]
        [DataMember]
        private System.Collections.Generic.Dictionary<int, PRIRORA.NetworkTypes.OutputActionLib.OutputActionEventArgs>
            m_outputActions;

        [ProtoMember(5)] [DataMember] private string m_cueNumber;
        [ProtoMember(6)] [DataMember] private int m_uniqueId;
        [ProtoMember(7)] [DataMember] private int m_routingId;
        [ProtoMember(8)] [DataMember] private string m_sceneName;
        [ProtoMember(9)] [DataMember] private double m_crossfadeTime;
        [DataMember] [ProtoMember(10)] private Timecode m_autoTransitionTime;
        /// <summary>
        /// CueGroupId is a struct, so its default holds group 0, which InGroup treats as no group.
        /// </summary>
        [ProtoMember(11)] [DataMember] private CueGroupId m_groupId;
        [DataMember] [ProtoMember(12)] private string m_notes;
        [ProtoMember(13)] [DataMember] private bool m_locked;

        /// <summary>
        /// inputActions and outputActions must not be null, because their Length is read directly.
        /// </summary>
        public CueValueEventArgs(bool skip, string cueNumber, int uniqueId, int routingId,
            TimecodeInputActionEventArgs triggerTime,
            InputActionEventArgs[] inputActions, OutputActionEventArgs[] outputActions, string sceneName,
            double crossfadeTime, Timecode autoTransitionTime,
            CueGroupId groupId, string notes, bool locked)
        {
            m_skip = skip;
            m_triggerTime = triggerTime;
            m_cueNumber = cueNumber;
            m_inputActions = new Dictionary<int, InputActionEventArgs>();
            // Example: inputActions [a, null, b] gives keys 0 and 2, so index 1 is absent rather
            // than mapped to null.
            for (int i = 0; i < inputActions.Length; i++)
            {
                InputActionEventArgs inputAction = inputActions[i];
                if (inputAction != null)
                {
                    m_inputActions.Add(i, inputAction);
                }
            }

            m_outputActions = new Dictionary<int, OutputActionEventArgs>();
            for (int i = 0; i < outputActions.Length; i++)
            {
                OutputActionEventArgs outputAction = outputActions[i];
                if (outputAction != null)
                {
                    m_outputActions.Add(i, outputAction);
                }
            }

            m_uniqueId = uniqueId;
            m_routingId = routingId;
            m_sceneName = sceneName;
            m_crossfadeTime = crossfadeTime;
            m_autoTransitionTime = autoTransitionTime;
            m_groupId = groupId;
            m_notes = notes;
            m_locked = locked;
        }

        /// <summary>
        /// Both action maps start empty rather than null, while string and object fields stay null.
        /// </summary>
        public CueValueEventArgs()
        {
            m_inputActions = new Dictionary<int, InputActionEventArgs>();
            m_outputActions = new Dictionary<int, OutputActionEventArgs>();
        }

        public bool Skip => m_skip;
        public TimecodeInputActionEventArgs TriggerTime => m_triggerTime;
        public Dictionary<int, InputActionEventArgs> InputActions => m_inputActions;
        public Dictionary<int, OutputActionEventArgs> OutputActions => m_outputActions;
        public string CueNumber => m_cueNumber;
        public int UniqueId => m_uniqueId;
        public int RoutingId => m_routingId;
        public string SceneName => m_sceneName;
        public double CrossfadeTime => m_crossfadeTime;
        public Timecode AutoTransitionTime => m_autoTransitionTime;
        public CueGroupId GroupId => m_groupId;
        public string Notes => m_notes;
        public bool Locked => m_locked;
    }
}
