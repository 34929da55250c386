/*
 * Defines serializable cue command messages under two bases: CueCmdValueEventArgs for commands
 * aimed at one cue by integer id, and AllCueCmdValueEventArgs for commands that carry no cue id.
 * Each base lists its subclasses twice: with KnownType for DataContractSerializer, and with
 * ProtoInclude plus a field number for protobuf-net. This lets a message sent as the base type be
 * rebuilt as the right subclass. Each concrete class pairs a public parameterless constructor for
 * deserialization with a payload constructor that sets private fields exposed through read-only
 * getters. SetLockModeValueEventArgs instead uses an auto-property with a private setter.
 */
using ProtoBuf;
using PRIRORA.NetworkTypes.InputActionLib;
using PRIRORA.NetworkTypes.OutputActionLib;
using PRIRORA.NetworkTypes.TimecodeLib;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    // ProtoInclude numbers 100 to 115 identify each subclass inside the serialized base message.
    // They must stay unique among this base's subtypes and unchanged once data exists, or older
    // streams decode as the wrong type. KnownType names the same sixteen subclasses for
    // DataContractSerializer, so a new cue command needs both attributes here.
    [DataContract]
    [ProtoContract]
    [KnownType(typeof(SetCueLockedValueEventArgs))]
    [KnownType(typeof(SetCueNameValueEventArgs))]
    [ProtoInclude(115, typeof(SetCueLockedValueEventArgs))]
    [ProtoInclude(108, typeof(SetCueNotesValueEventArgs))]
    [KnownType(typeof(DuplicateCueValueEventArgs))]
    [KnownType(typeof(FireCueValueEventArgs))]
    [KnownType(typeof(MoveCueValueEventArgs))]
    [KnownType(typeof(SetCueNotesValueEventArgs))]
    [KnownType(typeof(SetCueSkipValueEventArgs))]
    [KnownType(typeof(SelectCueValueEventArgs))]
    [KnownType(typeof(SetCueGroupValueEventArgs))]
    [ProtoInclude(110, typeof(OutputActionCmdEventArgs))]
    [ProtoInclude(111, typeof(ModifyCueSceneFilterValueEventArgs))]
    [ProtoInclude(112, typeof(SetCueTransitionTimeValueEventArgs))]
    [ProtoInclude(109, typeof(InputActionCmdEventArgs))]
    [KnownType(typeof(DeleteCueValueEventArgs))]
    [KnownType(typeof(SetOutputActionFirePointValueEventArgs))]
    [KnownType(typeof(InputActionCmdEventArgs))]
    [ProtoInclude(100, typeof(DeleteCueValueEventArgs))]
    [ProtoInclude(101, typeof(DuplicateCueValueEventArgs))]
    [ProtoInclude(114, typeof(SetCueNumberValueEventArgs))]
    [ProtoInclude(113, typeof(SetOutputActionFirePointValueEventArgs))]
    [ProtoInclude(102, typeof(FireCueValueEventArgs))]
    [ProtoInclude(105, typeof(SetCueNameValueEventArgs))]
    [ProtoInclude(106, typeof(SetCueSkipValueEventArgs))]
    [ProtoInclude(103, typeof(SelectCueValueEventArgs))]
    [ProtoInclude(104, typeof(SetCueGroupValueEventArgs))]
    [KnownType(typeof(SetCueTransitionTimeValueEventArgs))]
    [ProtoInclude(107, typeof(MoveCueValueEventArgs))]
    [KnownType(typeof(OutputActionCmdEventArgs))]
    [KnownType(typeof(ModifyCueSceneFilterValueEventArgs))]
    [KnownType(typeof(SetCueNumberValueEventArgs))]
    public class CueCmdValueEventArgs : ValueEventArgs
    {
        // Subclass fields also use ProtoMember(1) without clashing with this one, because
        // protobuf-net writes each subclass's members inside that subclass's own ProtoInclude
        // field.
        [DataMember]
        [ProtoMember(1)]
        private int m_uniqueId;

        public CueCmdValueEventArgs(int uniqueId)
        {
            m_uniqueId = uniqueId;
        }

        // Lets the serializers create the object; UniqueId stays 0 until a value is decoded.
        public CueCmdValueEventArgs()
        {
        }

        public int UniqueId
        {
            get { return m_uniqueId; }
        }
    }

    /// <summary>
    /// Base for commands that carry no cue id. Its ProtoInclude numbers 100 to 109 form their own
    /// numbering space under this type, so they overlap those on CueCmdValueEventArgs without
    /// conflict.
    /// </summary>
    [DataContract]
    [ProtoContract]
    [KnownType(typeof(SetGoBypassValueEventArgs))]
    [KnownType(typeof(SetSceneIdBypassValueEventArgs))]
    [KnownType(typeof(SetGroupEditAllValueEventArgs))]
    [KnownType(typeof(SetTransitionBypassValueEventArgs))]
    [KnownType(typeof(SetGroupEditBypassValueEventArgs))]
    [ProtoInclude(107, typeof(SetGoBypassValueEventArgs))]
    [ProtoInclude(108, typeof(SetSceneIdBypassValueEventArgs))]
    [ProtoInclude(106, typeof(SetGroupEditAllValueEventArgs))]
    [ProtoInclude(104, typeof(SetTransitionBypassValueEventArgs))]
    [ProtoInclude(105, typeof(SetGroupEditBypassValueEventArgs))]
    [ProtoInclude(109, typeof(SetLockModeValueEventArgs))]
    [KnownType(typeof(SetSkipAllValueEventArgs))]
    [KnownType(typeof(SetSkipBypassValueEventArgs))]
    [KnownType(typeof(SetSkipActionColumnEventArgs))]
    [KnownType(typeof(SetCrossfadeBypassValueEventArgs))]
    [KnownType(typeof(SetLockModeValueEventArgs))]
    [ProtoInclude(101, typeof(SetSkipBypassValueEventArgs))]
    [ProtoInclude(102, typeof(SetSkipActionColumnEventArgs))]
    [ProtoInclude(103, typeof(SetCrossfadeBypassValueEventArgs))]
    [ProtoInclude(100, typeof(SetSkipAllValueEventArgs))]
    public class AllCueCmdValueEventArgs : ValueEventArgs
    {
    }

    /// <summary>
    /// Carries nothing beyond the base id. Only the subclass type, kept on the wire by ProtoInclude
    /// 100, tells it apart from FireCueValueEventArgs and SelectCueValueEventArgs, which have the
    /// same shape.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class DeleteCueValueEventArgs : CueCmdValueEventArgs
    {
        public DeleteCueValueEventArgs(int uniqueId)
            : base(uniqueId)
        {
        }

        public DeleteCueValueEventArgs()
        {
        }
    }

    [DataContract]
    [ProtoContract]
    public class DuplicateCueValueEventArgs : CueCmdValueEventArgs
    {
        /// <summary>
        /// Nullable, so the absence of an insertion target can be sent; a null value comes back as
        /// null from both serializers.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        private int? m_insertAtId;

        [DataMember]
        [ProtoMember(2)]
        private List<int> m_cuesToCopy;

        /// <summary>
        /// No id is passed to the base, so UniqueId stays 0 and the cues are named by cuesToCopy
        /// instead. The list is kept by reference, so caller changes made before serialization are
        /// sent.
        /// </summary>
        public DuplicateCueValueEventArgs(int? insertAtId, List<int> cuesToCopy)
        {
            m_insertAtId = insertAtId;
            m_cuesToCopy = cuesToCopy;
        }

        public DuplicateCueValueEventArgs()
        {
        }

        public int? InsertAtId
        {
            get { return m_insertAtId; }
        }

        public List<int> CuesToCopy
        {
            get { return m_cuesToCopy; }
        }
    }

    [DataContract]
    [ProtoContract]
    public class FireCueValueEventArgs : CueCmdValueEventArgs
    {
        public FireCueValueEventArgs(int uniqueId)
            : base(uniqueId)
        {
        }

        public FireCueValueEventArgs()
        {
        }
    }

    [DataContract]
    [ProtoContract]
    public class InputActionCmdEventArgs : CueCmdValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private InputActionCmdData m_data;

        [ProtoMember(2)]
        [DataMember]
        private int m_inputActionIndex;

        /// <summary>
        /// cueId is stored as the base UniqueId. The index and data are stored as given, without
        /// range or null checks.
        /// </summary>
        public InputActionCmdEventArgs(int cueId, int inputActionIndex, InputActionCmdData data)
            : base(cueId)
        {
            m_inputActionIndex = inputActionIndex;
            m_data = data;
        }

        public InputActionCmdEventArgs()
        {
        }

        public InputActionCmdData Data
        {
            get { return m_data; }
        }

        public int InputActionIndex
        {
            get { return m_inputActionIndex; }
        }
    }

    [DataContract]
    [ProtoContract]
    public class ModifyCueSceneFilterValueEventArgs : CueCmdValueEventArgs
    {
        /// <summary>
        /// Embeds a whole scene filter message as a member, so its contents travel together with
        /// this cue's id under ProtoInclude 111.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        private SetSceneFilterValueEventArgs m_setSceneFilterValueEventArgs;

        public ModifyCueSceneFilterValueEventArgs(int uniqueId, SetSceneFilterValueEventArgs setSceneFilterValueEventArgs)
            : base(uniqueId)
        {
            m_setSceneFilterValueEventArgs = setSceneFilterValueEventArgs;
        }

        public ModifyCueSceneFilterValueEventArgs()
        {
        }

        public SetSceneFilterValueEventArgs SetSceneFilterValueEventArgs
        {
            get { return m_setSceneFilterValueEventArgs; }
        }
    }

    [DataContract]
    [ProtoContract]
    public class MoveCueValueEventArgs : CueCmdValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private int? m_insertAtId;

        [DataMember]
        [ProtoMember(2)]
        private List<int> m_cuesToMove;

        /// <summary>
        /// Like the duplicate message, this leaves the base UniqueId at 0 and keeps the caller's
        /// list by reference; a null insertAtId is stored and sent as null.
        /// </summary>
        public MoveCueValueEventArgs(int? insertAtId, List<int> cuesToMove)
        {
            m_insertAtId = insertAtId;
            m_cuesToMove = cuesToMove;
        }

        public MoveCueValueEventArgs()
        {
        }

        public int? InsertAtId
        {
            get { return m_insertAtId; }
        }

        public List<int> CuesToMove
        {
            get { return m_cuesToMove; }
        }
    }

    [DataContract]
    [ProtoContract]
    public class OutputActionCmdEventArgs : CueCmdValueEventArgs
    {
        [ProtoMember(1)]
        [DataMember]
        private OutputActionCmdData m_data;

        [DataMember]
        [ProtoMember(2)]
        private int m_outputActionIndex;

        /// <summary>
        /// cueId becomes the base UniqueId. The shape matches InputActionCmdEventArgs, and the two
        /// are told apart on the wire only by ProtoInclude 110 versus 109.
        /// </summary>
        public OutputActionCmdEventArgs(int cueId, int outputActionIndex, OutputActionCmdData data)
            : base(cueId)
        {
            m_outputActionIndex = outputActionIndex;
            m_data = data;
        }

        public OutputActionCmdEventArgs()
        {
        }

        public OutputActionCmdData Data
        {
            get { return m_data; }
        }

        public int OutputActionIndex
        {
            get { return m_outputActionIndex; }
        }
    }

    [DataContract]
    [ProtoContract]
    public class SelectCueValueEventArgs : CueCmdValueEventArgs
    {
        public SelectCueValueEventArgs(int uniqueId)
            : base(uniqueId)
        {
        }

        public SelectCueValueEventArgs()
        {
        }
    }

    /// <summary>
    /// Derives from AllCueCmdValueEventArgs, so it holds just the flag and no cue id.
    /// </summary>
    [ProtoContract]
    [DataContract]
    public class SetCrossfadeBypassValueEventArgs : AllCueCmdValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private Boolean m_crossfadeBypass;

        public SetCrossfadeBypassValueEventArgs(Boolean crossfadeBypass)
        {
            m_crossfadeBypass = crossfadeBypass;
        }

        public SetCrossfadeBypassValueEventArgs()
        {
        }

        public Boolean CrossfadeBypass
        {
            get { return m_crossfadeBypass; }
        }
    }

    [DataContract]
    [ProtoContract]
    public class SetCueGroupValueEventArgs : CueCmdValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private CueGroupId m_groupId;

        /// <summary>
        /// uniqueId goes to the base, and the group id is stored without any check against existing
        /// groups.
        /// </summary>
        public SetCueGroupValueEventArgs(int uniqueId, CueGroupId groupId)
            : base(uniqueId)
        {
            m_groupId = groupId;
        }

        public SetCueGroupValueEventArgs()
        {
        }

        public CueGroupId GroupId
        {
            get { return m_groupId; }
        }
    }

    [DataContract]
    [ProtoContract]
    public class SetCueLockedValueEventArgs : CueCmdValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private Boolean m_locked;

        /// <summary>
        /// The locked flag is stored together with the cue id the base keeps; ProtoInclude 115
        /// marks this type on the wire.
        /// </summary>
        public SetCueLockedValueEventArgs(int uniqueId, Boolean locked)
            : base(uniqueId)
        {
            m_locked = locked;
        }

        public SetCueLockedValueEventArgs()
        {
        }

        public Boolean Locked
        {
            get { return m_locked; }
        }
    }

    [DataContract]
    [ProtoContract]
    public class SetCueNameValueEventArgs : CueCmdValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private String m_newName;

        /// <summary>
        /// The name is stored as given, with no trimming or null check.
        /// </summary>
        public SetCueNameValueEventArgs(int uniqueId, String newName)
            : base(uniqueId)
        {
            m_newName = newName;
        }

        public SetCueNameValueEventArgs()
        {
        }

        public String NewName
        {
            get { return m_newName; }
        }
    }

    [DataContract]
    [ProtoContract]
    public class SetCueNotesValueEventArgs : CueCmdValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private String m_newNotes;

        /// <summary>
        /// Notes are stored as given, next to the base cue id, and sent under ProtoInclude 108.
        /// </summary>
        public SetCueNotesValueEventArgs(int uniqueId, String newNotes)
            : base(uniqueId)
        {
            m_newNotes = newNotes;
        }

        public SetCueNotesValueEventArgs()
        {
        }

        public String NewNotes
        {
            get { return m_newNotes; }
        }
    }

    [DataContract]
    [ProtoContract]
    public class SetCueNumberValueEventArgs : CueCmdValueEventArgs
    {
        /// <summary>
        /// The number is kept as a String, not a numeric type, so whatever text the caller gives is
        /// sent unchanged, without parsing.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        private String m_newNumber;

        public SetCueNumberValueEventArgs(int uniqueId, String newNumber)
            : base(uniqueId)
        {
            m_newNumber = newNumber;
        }

        public SetCueNumberValueEventArgs()
        {
        }

        public String NewNumber
        {
            get { return m_newNumber; }
        }
    }

    [DataContract]
    [ProtoContract]
    public class SetCueSkipValueEventArgs : CueCmdValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private Boolean m_skip;

        /// <summary>
        /// Sets skip for the one cue named by uniqueId; SetSkipAllValueEventArgs carries the same
        /// kind of flag with no cue id.
        /// </summary>
        public SetCueSkipValueEventArgs(int uniqueId, Boolean skip)
            : base(uniqueId)
        {
            m_skip = skip;
        }

        public SetCueSkipValueEventArgs()
        {
        }

        public Boolean Skip
        {
            get { return m_skip; }
        }
    }

    [DataContract]
    [ProtoContract]
    public class SetCueTransitionTimeValueEventArgs : CueCmdValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private Timecode m_autoTransitionTime;

        /// <summary>
        /// The Timecode is stored as given and serialized as field 1 inside ProtoInclude 112.
        /// </summary>
        public SetCueTransitionTimeValueEventArgs(int uniqueId, Timecode autoTransitionTime)
            : base(uniqueId)
        {
            m_autoTransitionTime = autoTransitionTime;
        }

        public SetCueTransitionTimeValueEventArgs()
        {
        }

        public Timecode AutoTransitionTime
        {
            get { return m_autoTransitionTime; }
        }
    }

    [DataContract]
    [ProtoContract]
    public class SetGoBypassValueEventArgs : AllCueCmdValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private Boolean m_goBypass;

        /// <summary>
        /// A flag with no cue id, identified on the wire by ProtoInclude 107 under
        /// AllCueCmdValueEventArgs.
        /// </summary>
        public SetGoBypassValueEventArgs(Boolean goBypass)
        {
            m_goBypass = goBypass;
        }

        public SetGoBypassValueEventArgs()
        {
        }

        public Boolean GoBypass
        {
            get { return m_goBypass; }
        }
    }

    [DataContract]
    [ProtoContract]
    public class SetGroupEditAllValueEventArgs : AllCueCmdValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private Boolean m_groupEditAll;

        /// <summary>
        /// A flag with no cue id, identified by ProtoInclude 106 under AllCueCmdValueEventArgs.
        /// </summary>
        public SetGroupEditAllValueEventArgs(Boolean groupEditAll)
        {
            m_groupEditAll = groupEditAll;
        }

        public SetGroupEditAllValueEventArgs()
        {
        }

        public Boolean GroupEditAll
        {
            get { return m_groupEditAll; }
        }
    }

    [ProtoContract]
    [DataContract]
    public class SetGroupEditBypassValueEventArgs : AllCueCmdValueEventArgs
    {
        [ProtoMember(1)]
        [DataMember]
        private Boolean m_groupEditBypass;

        /// <summary>
        /// A flag with no cue id, identified by ProtoInclude 105 under AllCueCmdValueEventArgs.
        /// </summary>
        public SetGroupEditBypassValueEventArgs(Boolean groupEditBypass)
        {
            m_groupEditBypass = groupEditBypass;
        }

        public SetGroupEditBypassValueEventArgs()
        {
        }

        public Boolean GroupEditBypass
        {
            get { return m_groupEditBypass; }
        }
    }

    [DataContract]
    [ProtoContract]
    public class SetLockModeValueEventArgs : AllCueCmdValueEventArgs
    {
        public SetLockModeValueEventArgs(CueLockMode lockMode)
        {
            LockMode = lockMode;
        }

        public SetLockModeValueEventArgs()
        {
        }

        /// <summary>
        /// Serialized through the property, not a field: decoding writes through the private
        /// setter, and the payload constructor sets the value the same way.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        public CueLockMode LockMode { get; private set; }
    }

    [DataContract]
    [ProtoContract]
    public class SetOutputActionFirePointValueEventArgs : CueCmdValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private int m_outputActionIndex;

        [DataMember]
        [ProtoMember(2)]
        private CueOutputActionFirePoint m_firePoint;

        /// <summary>
        /// uniqueId goes to the base; outputActionIndex and firePoint are stored without checks.
        /// </summary>
        public SetOutputActionFirePointValueEventArgs(int uniqueId, int outputActionIndex, CueOutputActionFirePoint firePoint)
            : base(uniqueId)
        {
            m_outputActionIndex = outputActionIndex;
            m_firePoint = firePoint;
        }

        public SetOutputActionFirePointValueEventArgs()
        {
        }

        public int OutputActionIndex
        {
            get { return m_outputActionIndex; }
        }

        public CueOutputActionFirePoint FirePoint
        {
            get { return m_firePoint; }
        }
    }

    [ProtoContract]
    [DataContract]
    public class SetSceneIdBypassValueEventArgs : AllCueCmdValueEventArgs
    {
        [ProtoMember(1)]
        [DataMember]
        private Boolean m_sceneIdBypass;

        /// <summary>
        /// A flag with no cue id, identified by ProtoInclude 108 under AllCueCmdValueEventArgs.
        /// </summary>
        public SetSceneIdBypassValueEventArgs(Boolean sceneIdBypass)
        {
            m_sceneIdBypass = sceneIdBypass;
        }

        public SetSceneIdBypassValueEventArgs()
        {
        }

        public Boolean SceneIdBypass
        {
            get { return m_sceneIdBypass; }
        }
    }

    /// <summary>
    /// An abstract middle layer whose ProtoInclude 100 and 101 are numbered under this type. On the
    /// wire, a column skip is ProtoInclude 102 on AllCueCmdValueEventArgs, then 100 or 101 inside
    /// that for input or output, then fields 1 and 2.
    /// </summary>
    [DataContract]
    [ProtoContract]
    [KnownType(typeof(SetSkipInputActionColumnEventArgs))]
    [KnownType(typeof(SetSkipOutputActionColumnEventArgs))]
    [ProtoInclude(100, typeof(SetSkipInputActionColumnEventArgs))]
    [ProtoInclude(101, typeof(SetSkipOutputActionColumnEventArgs))]
    public abstract class SetSkipActionColumnEventArgs : AllCueCmdValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly int m_columnIndex;

        [DataMember]
        [ProtoMember(2)]
        private readonly Boolean m_skip;

        /// <summary>
        /// Only subclasses call this. The column index holds an input action index or an output
        /// action index, depending on which subclass passed it.
        /// </summary>
        protected SetSkipActionColumnEventArgs(int columnIndex, Boolean skip)
        {
            m_columnIndex = columnIndex;
            m_skip = skip;
        }

        /// <summary>
        /// Lets the subclasses' parameterless constructors chain here when an instance is created
        /// for deserialization.
        /// </summary>
        protected SetSkipActionColumnEventArgs()
        {
        }

        public int ColumnIndex
        {
            get { return m_columnIndex; }
        }

        public Boolean Skip
        {
            get { return m_skip; }
        }
    }

    [ProtoContract]
    [DataContract]
    public class SetSkipInputActionColumnEventArgs : SetSkipActionColumnEventArgs
    {
        /// <summary>
        /// Passes inputActionIndex straight through as the column index, with skip unchanged.
        /// </summary>
        public SetSkipInputActionColumnEventArgs(int inputActionIndex, Boolean skip)
            : base(inputActionIndex, skip)
        {
        }

        public SetSkipInputActionColumnEventArgs()
        {
        }
    }

    [DataContract]
    [ProtoContract]
    public class SetSkipOutputActionColumnEventArgs : SetSkipActionColumnEventArgs
    {
        /// <summary>
        /// Passes outputActionIndex straight through as the column index; ProtoInclude 101 on the
        /// parent marks this as the output variant.
        /// </summary>
        public SetSkipOutputActionColumnEventArgs(int outputActionIndex, Boolean skip)
            : base(outputActionIndex, skip)
        {
        }

        public SetSkipOutputActionColumnEventArgs()
        {
        }
    }

    [ProtoContract]
    [DataContract]
    public class SetSkipAllValueEventArgs : AllCueCmdValueEventArgs
    {
        [ProtoMember(1)]
        [DataMember]
        private Boolean m_skip;

        /// <summary>
        /// One skip flag with no cue id, unlike SetCueSkipValueEventArgs, which pairs the flag with
        /// a cue id.
        /// </summary>
        public SetSkipAllValueEventArgs(Boolean skip)
        {
            m_skip = skip;
        }

        public SetSkipAllValueEventArgs()
        {
        }

        public Boolean Skip
        {
            get { return m_skip; }
        }
    }

    [DataContract]
    [ProtoContract]
    public class SetSkipBypassValueEventArgs : AllCueCmdValueEventArgs
    {
        [ProtoMember(1)]
        [DataMember]
        private Boolean m_skipBypass;

        /// <summary>
        /// A flag with no cue id, identified by ProtoInclude 101 under AllCueCmdValueEventArgs.
        /// </summary>
        public SetSkipBypassValueEventArgs(Boolean skipBypass)
        {
            m_skipBypass = skipBypass;
        }

        public SetSkipBypassValueEventArgs()
        {
        }

        public Boolean SkipBypass
        {
            get { return m_skipBypass; }
        }
    }
}
