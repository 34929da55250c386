/*
 * Defines the message types for event commands, event destination settings and cue action lists,
 * each marked so that both the WCF data contract serializer and protobuf-net can serialize it.
 * Commands form a tree rooted at EventCmdValueEventArgs, which holds the target event's unique id.
 * Source and destination commands add a module id, and each leaf class adds the one value its
 * command carries. Destination settings share an abstract base whose KnownType and ProtoInclude
 * lists let a receiver rebuild the concrete subclass from a field typed as that base, as
 * EventDestinationValueEventArgs does. Every class keeps a parameterless constructor so the
 * serializers can create an instance before filling its fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PRIRORA.NetworkTypes.EventManagement.Display;
using PRIRORA.NetworkTypes.MidiLib;
using ProtoBuf;
using DestinationsNetworkTypes = PRIRORA.NetworkTypes.EventManagement.Destinations;

namespace PRIRORA.NetworkTypes.Events
{
    #region Commands

    /// <summary>
    /// KnownType entries let DataContractSerializer accept these subclasses where this type is
    /// declared. Each ProtoInclude number is the protobuf field that holds that subclass's own
    /// fields as a nested message. These numbers are part of the wire format, so changing or
    /// reusing one makes earlier data decode as a different class or fail to decode. They start at
    /// 100 so they stay clear of this class's own member number 1.
    /// </summary>
    [DataContract, ProtoContract]
    [KnownType(typeof(EventSourceCmdValueEventArgs))]
    [KnownType(typeof(EventDestinationCmdValueEventArgs))]
    [KnownType(typeof(DuplicateEventValueEventArgs))]
    [KnownType(typeof(DeleteEventValueEventArgs))]
    [KnownType(typeof(SetEventTriggerTypeValueEventArgs))]
    [KnownType(typeof(SetEventTallySourceIdValueEventArgs))]
    [KnownType(typeof(SetEventTypeValueEventArgs))]
    [KnownType(typeof(SetEventNameValueEventArgs))]
    [KnownType(typeof(SetEventEnabledValueEventArgs))]
    [KnownType(typeof(SelectEventValueEventArgs))]
    [KnownType(typeof(AddEventDestinationValueEventArgs))]
    [KnownType(typeof(AddEventSourceValueEventArgs))]
    [ProtoInclude(100, typeof(SetEventNameValueEventArgs))]
    [ProtoInclude(101, typeof(SetEventTypeValueEventArgs))]
    [ProtoInclude(102, typeof(SelectEventValueEventArgs))]
    [ProtoInclude(103, typeof(AddEventSourceValueEventArgs))]
    [ProtoInclude(104, typeof(AddEventDestinationValueEventArgs))]
    [ProtoInclude(105, typeof(EventSourceCmdValueEventArgs))]
    [ProtoInclude(106, typeof(EventDestinationCmdValueEventArgs))]
    [ProtoInclude(107, typeof(SetEventTriggerTypeValueEventArgs))]
    [ProtoInclude(108, typeof(DeleteEventValueEventArgs))]
    [ProtoInclude(109, typeof(SetEventTallySourceIdValueEventArgs))]
    [ProtoInclude(110, typeof(SetEventEnabledValueEventArgs))]
    [ProtoInclude(111, typeof(DuplicateEventValueEventArgs))]
    public class EventCmdValueEventArgs : ValueEventArgs
    {
        #region Variables

        // This is protobuf field 1 at this level only. Subclasses can also number their own field
        // 1 without clashing, because each inheritance level is written as its own nested message.
        [DataMember, ProtoMember(1)]
        private int m_uniqueId;

        #endregion

        public EventCmdValueEventArgs(int uniqueId)
        {
            m_uniqueId = uniqueId;
        }
        // protobuf-net builds the object through this constructor and then sets m_uniqueId from
        // field 1. A zero id is not written on the wire, so it comes back as the field's default
        // of 0.
        public EventCmdValueEventArgs() { } // Serialisation 

        #region Properties

        // There is no setter, so the id stays fixed once the object is constructed or
        // deserialized.
        public int UniqueId => m_uniqueId;

        #endregion
    }

    #region Destination Commands

    /// <summary>
    /// Adds the destination's unique id to the event id. These ProtoInclude numbers live inside the
    /// nested message this class occupies under tag 106 of the root, so reusing 100 to 104 here
    /// does not collide with the root's tags. For example, SetEventDestinationTypeValueEventArgs(5,
    /// 9, t) is written as root field 1 = 5, plus root field 106 holding field 1 = 9 and field 100,
    /// which in turn holds field 1 = t.
    /// </summary>
    [DataContract, ProtoContract]
    [KnownType(typeof(SelectEventDestinationValueEventArgs))]
    [KnownType(typeof(SetEventDestinationTypeValueEventArgs))]
    [KnownType(typeof(DeleteEventDestinationValueEventArgs))]
    [KnownType(typeof(ConfigureEventDestinationValueEventArgs))]
    [KnownType(typeof(TestEventDestinationValueEventArgs))]
    [ProtoInclude(100, typeof(SetEventDestinationTypeValueEventArgs))]
    [ProtoInclude(101, typeof(DeleteEventDestinationValueEventArgs))]
    [ProtoInclude(102, typeof(SelectEventDestinationValueEventArgs))]
    [ProtoInclude(103, typeof(ConfigureEventDestinationValueEventArgs))]
    [ProtoInclude(104, typeof(TestEventDestinationValueEventArgs))]
    public class EventDestinationCmdValueEventArgs : EventCmdValueEventArgs
    {
        #region Variables

        [DataMember, ProtoMember(1)]
        private int m_destinationUniqueId;

        #endregion

        public EventDestinationCmdValueEventArgs(int eventUniqueId,
            int destinationUniqueId) : base(eventUniqueId)
        {
            m_destinationUniqueId = destinationUniqueId;
        }

        // Serialisation 
        protected EventDestinationCmdValueEventArgs() { }

        #region Properties

        public int DestinationUniqueId => m_destinationUniqueId;

        #endregion
    }

    /// <summary>
    /// Carries only the two ids. Its place as subtype 102 under the destination command base is
    /// what marks it apart from the other destination commands.
    /// </summary>
    [DataContract, ProtoContract]
    public class SelectEventDestinationValueEventArgs : EventDestinationCmdValueEventArgs
    {
        public SelectEventDestinationValueEventArgs(int eventUniqueId,
            int destinationUniqueId) : base(eventUniqueId, destinationUniqueId) { }

        public SelectEventDestinationValueEventArgs()
        {
        } // Serialisation 
    }

    /// <summary>
    /// Leaf of the example traced on EventDestinationCmdValueEventArgs: the new type sits in the
    /// innermost nested message as field 1.
    /// </summary>
    [DataContract, ProtoContract]
    public class SetEventDestinationTypeValueEventArgs : EventDestinationCmdValueEventArgs
    {
        #region Variables

        /// <summary>
        /// protobuf-net writes this enum as its numeric value, so renumbering EventDestinationType
        /// members changes what existing messages decode to.
        /// </summary>
        [DataMember, ProtoMember(1)]
        private EventDestinationType m_newType;

        #endregion

        public SetEventDestinationTypeValueEventArgs(int eventUniqueId,
            int destinationUniqueId, EventDestinationType newType) : base(eventUniqueId, destinationUniqueId)
        {
            m_newType = newType;
        }

        public SetEventDestinationTypeValueEventArgs()
        {
        } // Serialisation 

        #region Properties


        public EventDestinationType NewType
        {
            get { return m_newType; }
        }

        #endregion
    }

    #endregion
    #region Source Command

    /// <summary>
    /// Source counterpart of the destination command base. The event id sits in the root message,
    /// while the source id and the subtype tag (100 to 104) sit in the nested message under root
    /// tag 105.
    /// </summary>
    [DataContract, ProtoContract]
    [KnownType(typeof(SelectEventSourceValueEventArgs))]
    [KnownType(typeof(SetEventSourceTypeValueEventArgs))]
    [KnownType(typeof(DeleteEventSourceValueEventArgs))]
    [KnownType(typeof(ConfigureEventSourceValueEventArgs))]
    [KnownType(typeof(TestEventSourceValueEventArgs))]
    [ProtoInclude(100, typeof(SetEventSourceTypeValueEventArgs))]
    [ProtoInclude(101, typeof(DeleteEventSourceValueEventArgs))]
    [ProtoInclude(102, typeof(SelectEventSourceValueEventArgs))]
    [ProtoInclude(103, typeof(ConfigureEventSourceValueEventArgs))]
    [ProtoInclude(104, typeof(TestEventSourceValueEventArgs))]
    public class EventSourceCmdValueEventArgs : EventCmdValueEventArgs
    {
        #region Variables

        [DataMember, ProtoMember(1)]
        private int m_sourceUniqueId;

        #endregion

        public EventSourceCmdValueEventArgs(int eventUniqueId,
            int sourceUniqueId) : base(eventUniqueId)
        {
            m_sourceUniqueId = sourceUniqueId;
        }

        public EventSourceCmdValueEventArgs()
        {
        } // Serialisation 

        #region Properties

        public int SourceUniqueId => m_sourceUniqueId;

        #endregion
    }

    [DataContract, ProtoContract]
    public class SelectEventSourceValueEventArgs : EventSourceCmdValueEventArgs
    {
        public SelectEventSourceValueEventArgs(int eventUniqueId,
            int sourceUniqueId) : base(eventUniqueId, sourceUniqueId) { }

        public SelectEventSourceValueEventArgs()
        {
        } // Serialisation 
    }

    /// <summary>
    /// The path mirrors the destination example: root tag 105, then tag 100 inside it, then field 1
    /// holding the new EventSourceType.
    /// </summary>
    [DataContract, ProtoContract]
    public class SetEventSourceTypeValueEventArgs : EventSourceCmdValueEventArgs
    {
        #region Variables

        /// <summary>
        /// A value equal to the enum's default is left off the wire by protobuf-net and comes back
        /// as that same default from the field.
        /// </summary>
        [DataMember, ProtoMember(1)]
        private EventSourceType m_newType;

        #endregion

        public SetEventSourceTypeValueEventArgs(int eventUniqueId,
            int sourceUniqueId, EventSourceType newType) : base(eventUniqueId, sourceUniqueId)
        {
            m_newType = newType;
        }

        public SetEventSourceTypeValueEventArgs()
        {
        } // Serialisation 

        #region Properties


        public EventSourceType NewType
        {
            get { return m_newType; }
        }

        #endregion
    }

    #endregion

    /// <summary>
    /// Holds nothing beyond the event id; being subtype 102 under the root is what makes it a
    /// select command.
    /// </summary>
    [DataContract, ProtoContract]
    public class SelectEventValueEventArgs : EventCmdValueEventArgs
    {
        public SelectEventValueEventArgs(int uniqueId) : base(uniqueId) { }
        public SelectEventValueEventArgs() { } // Serialisation 
    }

    [DataContract, ProtoContract]
    public class SetEventEnabledValueEventArgs : EventCmdValueEventArgs
    {
        #region Variables

        /// <summary>
        /// false is the protobuf default, so protobuf-net omits it on the wire, and the receiver
        /// gets false from the field's default value.
        /// </summary>
        [DataMember, ProtoMember(1)]
        private bool m_isEnabled;

        #endregion

        public SetEventEnabledValueEventArgs(int uniqueId,
            bool isEnabled) : base(uniqueId)
        {
            m_isEnabled = isEnabled;
        }

        public SetEventEnabledValueEventArgs() { } // Serialisation 

        #region Properties


        public bool IsEnabled => m_isEnabled;

        #endregion
    }

    [DataContract, ProtoContract]
    public class SetEventNameValueEventArgs : EventCmdValueEventArgs
    {
        #region Variables

        /// <summary>
        /// Stored as passed and may be null. protobuf-net writes no field for a null string, so it
        /// reads back as null, while an empty string is written and reads back as empty.
        /// </summary>
        [DataMember, ProtoMember(1)]
        private string m_newName;

        #endregion

        public SetEventNameValueEventArgs(int uniqueId,
            string newName) : base(uniqueId)
        {
            m_newName = newName;
        }

        public SetEventNameValueEventArgs() { } // Serialisation 

        #region Properties


        public string NewName
        {
            get { return m_newName; }
        }

        #endregion
    }

    [DataContract, ProtoContract]
    public class SetEventTypeValueEventArgs : EventCmdValueEventArgs
    {
        #region Variables

        [DataMember, ProtoMember(1)]
        private EventType m_newType;

        #endregion

        public SetEventTypeValueEventArgs(int uniqueId,
            EventType newType) : base(uniqueId)
        {
            m_newType = newType;
        }

        public SetEventTypeValueEventArgs() { } // Serialisation 

        #region Properties


        public EventType NewType
        {
            get { return m_newType; }
        }

        #endregion
    }

    [DataContract, ProtoContract]
    public class SetEventTriggerTypeValueEventArgs : EventCmdValueEventArgs
    {
        #region Variables

        [DataMember, ProtoMember(1)]
        private EventTriggerType m_newTriggerType;

        #endregion

        public SetEventTriggerTypeValueEventArgs(int uniqueId,
            EventTriggerType newTriggerType) : base(uniqueId)
        {
            m_newTriggerType = newTriggerType;
        }

        public SetEventTriggerTypeValueEventArgs() { } // Serialisation 

        #region Properties


        public EventTriggerType NewTriggerType => m_newTriggerType;

        #endregion
    }

    [DataContract, ProtoContract]
    public class SetEventTallySourceIdValueEventArgs : EventCmdValueEventArgs
    {
        #region Variables

        /// <summary>
        /// A plain int stored as given, with no range check at this layer.
        /// </summary>
        [DataMember, ProtoMember(1)]
        private int m_eventTallySourceId;

        #endregion
        public SetEventTallySourceIdValueEventArgs(int uniqueId,
            int eventTallySourceId) : base(uniqueId)
        {
            m_eventTallySourceId = eventTallySourceId;
        }

        public SetEventTallySourceIdValueEventArgs() { } // Serialisation 

        #region Properties


        public int EventTallySourceId
        {
            get { return m_eventTallySourceId; }
        }

        #endregion
    }

    /// <summary>
    /// Same shape as TestEventSourceValueEventArgs but in the destination branch, so a receiver
    /// tells the two apart by type and tag, not by their fields.
    /// </summary>
    [DataContract, ProtoContract]
    public class TestEventDestinationValueEventArgs : EventDestinationCmdValueEventArgs
    {
        #region Variables

        [DataMember, ProtoMember(1)]
        private bool m_on;

        #endregion

        public TestEventDestinationValueEventArgs(int eventUniqueId,
            int destinationUniqueId, bool on) : base(eventUniqueId, destinationUniqueId)
        {
            m_on = on;
        }

        public TestEventDestinationValueEventArgs()
        {
        } // Serialisation 

        #region Properties


        public bool On
        {
            get { return m_on; }
        }

        #endregion
    }

    [DataContract, ProtoContract]
    public class TestEventSourceValueEventArgs : EventSourceCmdValueEventArgs
    {
        #region Variables

        [DataMember, ProtoMember(1)]
        private bool m_on;

        #endregion

        public TestEventSourceValueEventArgs(int eventUniqueId,
            int sourceUniqueId, bool on) : base(eventUniqueId, sourceUniqueId)
        {
            m_on = on;
        }

        public TestEventSourceValueEventArgs()
        {
        } // Serialisation 

        #region Properties


        public bool On
        {
            get { return m_on; }
        }

        #endregion
    }
    #endregion

    #region Destinations

    /// <summary>
    /// An abstract class, so any decoded instance is one of its subclasses. protobuf-net picks the
    /// subclass from the ProtoInclude tag present, and DataContractSerializer matches the type
    /// named in the data against the KnownType list. Adding a destination kind needs both a
    /// KnownType entry and a new, unused ProtoInclude number here.
    /// </summary>
    [DataContract, ProtoContract]
    [KnownType(typeof(GpiEventDestinationSettingsValueEventArgs))]
    [KnownType(typeof(AfvEventDestinationSettingsValueEventArgs))]
    [KnownType(typeof(MidiEventDestinationSettingsValueEventArgs))]
    [KnownType(typeof(FaderEventDestinationSettingsValueEventArgs))]
    [KnownType(typeof(CueEventDestinationSettingsValueEventArgs))]
    [KnownType(typeof(FunctionEventDestinationSettingsValueEventArgs))]
    [ProtoInclude(100, typeof(CueEventDestinationSettingsValueEventArgs))]
    [ProtoInclude(101, typeof(GpiEventDestinationSettingsValueEventArgs))]
    [ProtoInclude(102, typeof(MidiEventDestinationSettingsValueEventArgs))]
    [ProtoInclude(103, typeof(FunctionEventDestinationSettingsValueEventArgs))]
    [ProtoInclude(105, typeof(AfvEventDestinationSettingsValueEventArgs))]
    [ProtoInclude(106, typeof(FaderEventDestinationSettingsValueEventArgs))]
    public abstract class EventDestinationSettingsValueEventArgs : EventModuleSettingsValueEventArgs
    {
        /// <summary>
        /// Passes every argument straight to EventModuleSettingsValueEventArgs. creationType
        /// defaults to ModuleCreationType.Unknown, and of the subclasses here only the MIDI one
        /// forwards a caller's value, so the others always pass Unknown.
        /// </summary>
        protected EventDestinationSettingsValueEventArgs(
            int eventRoutingId,
            int destinationRoutingId,
            bool isEnabled,
            bool state,
            ModuleCreationType creationType = ModuleCreationType.Unknown) :
            base(eventRoutingId, destinationRoutingId, isEnabled, state, creationType) { }

        // Serialisation 
        protected EventDestinationSettingsValueEventArgs() { }
    }

    [DataContract, ProtoContract]
    public class GpiEventDestinationSettingsValueEventArgs : EventDestinationSettingsValueEventArgs
    {
        #region Variables

        /// <summary>
        /// These two fields are numbered 1 and 2 inside this subclass's nested message under tag
        /// 101, separate from the base's numbering.
        /// </summary>
        [DataMember, ProtoMember(1)]
        private GpiOutputAction m_action;

        [DataMember, ProtoMember(2)]
        private bool m_inverted;

        #endregion

        #region Properties
        
        /// <summary>
        /// Returns the simple name, without namespace, of the matching settings class in the
        /// Destinations namespace. Because it comes from typeof, the string follows any rename of
        /// that class rather than staying fixed.
        /// </summary>
        public override string SettingsClassName => 
            typeof(DestinationsNetworkTypes.GpiEventDestinationSettings).Name;
        
        #endregion
        public GpiEventDestinationSettingsValueEventArgs(
            int eventRoutingId,
            int destinationRoutingId,
            bool isEnabled,
            bool state,
            GpiOutputAction action,
            bool inverted) :
            base(eventRoutingId, destinationRoutingId, isEnabled, state)
        {
            m_action = action;
            m_inverted = inverted;
        }

        public GpiEventDestinationSettingsValueEventArgs()
        {
        } // Serialisation 

        #region Properties


        public GpiOutputAction Action
        {
            get { return m_action; }
        }

        public bool Inverted
        {
            get { return m_inverted; }
        }

        #endregion
    }

    [DataContract, ProtoContract]
    public class AfvEventDestinationSettingsValueEventArgs : EventDestinationSettingsValueEventArgs
    {
        #region Variables

        [DataMember, ProtoMember(1)]
        private readonly AssignerRegularity m_regularity;

        [DataMember, ProtoMember(2)]
        private readonly int m_regular;

        [DataMember, ProtoMember(3)]
        private bool m_inverted;
        #endregion

        public override string SettingsClassName => 
            typeof(DestinationsNetworkTypes.AfvEventDestinationSettings).Name;
        
        public AfvEventDestinationSettingsValueEventArgs(
            int eventRoutingId,
            int destinationRoutingId,
            bool isEnabled,
            bool state,
            AssignerRegularity regularity,
            int regular,
            bool inverted) :
            base(eventRoutingId, destinationRoutingId, isEnabled, state)
        {
            m_regularity = regularity;
            m_regular = regular;
            m_inverted = inverted;
        }

        public AfvEventDestinationSettingsValueEventArgs() { } // Serialisation 

        #region Properties
        
        public AssignerRegularity Regularity
        {
            get { return m_regularity; }
        }

        public int Regular
        {
            get { return m_regular; }
        }

        public bool Inverted
        {
            get { return m_inverted; }
        }
        #endregion
    }

    [DataContract, ProtoContract]
    public class MidiEventDestinationSettingsValueEventArgs : EventDestinationSettingsValueEventArgs
    {
        #region Variables

        [DataMember, ProtoMember(1)]
        private readonly MidiMessage m_message;

        [DataMember, ProtoMember(2)]
        private readonly bool m_sendToAllChannels;
        #endregion

        #region Properties
        
        public override string SettingsClassName => 
            typeof(DestinationsNetworkTypes.MidiEventDestinationSettings).Name;
        
        #endregion
        /// <summary>
        /// The only destination settings constructor here that accepts creationType and forwards
        /// it. Callers that omit it get Unknown, like the other subclasses.
        /// </summary>
        public MidiEventDestinationSettingsValueEventArgs(
            int eventRoutingId,
            int destinationRoutingId,
            bool isEnabled,
            bool state,
            MidiMessage message,
            bool sendToAllChannels,
            ModuleCreationType creationType = ModuleCreationType.Unknown) :
            base(eventRoutingId, destinationRoutingId, isEnabled, state, creationType)
        {
            m_message = message;
            m_sendToAllChannels = sendToAllChannels;
        }

        public MidiEventDestinationSettingsValueEventArgs() { } // Serialisation 

        #region Properties


        public MidiMessage Message
        {
            get { return m_message; }
        }

        public bool SendToAllChannels
        {
            get { return m_sendToAllChannels; }
        }
        #endregion
    }

    /// <summary>
    /// Refers to a cue by its unique id and to an input action within it. Both are stored as plain
    /// ints, with no check here that either exists or is in range.
    /// </summary>
    [DataContract, ProtoContract]
    public class CueEventDestinationSettingsValueEventArgs : EventDestinationSettingsValueEventArgs
    {
        #region Variables

        [DataMember, ProtoMember(1)]
        private int m_cueUniqueId;

        [DataMember, ProtoMember(2)]
        private int m_inputActionIndex;
        #endregion

        public override string SettingsClassName => 
            typeof(DestinationsNetworkTypes.CueEventDestinationSettings).Name;
        
        public CueEventDestinationSettingsValueEventArgs(
            int eventRoutingId,
            int destinationRoutingId,
            bool isEnabled,
            bool state,
            int cueUniqueId,
            int inputActionIndex) :
            base(eventRoutingId, destinationRoutingId, isEnabled, state)
        {
            m_cueUniqueId = cueUniqueId;
            m_inputActionIndex = inputActionIndex;
        }

        public CueEventDestinationSettingsValueEventArgs() { } // Serialisation 

        #region Properties


        public int CueUniqueId
        {
            get { return m_cueUniqueId; }
        }

        public int InputActionIndex
        {
            get { return m_inputActionIndex; }
        }
        #endregion
    }
    
    [DataContract, ProtoContract]
    public class FaderEventDestinationSettingsValueEventArgs : EventDestinationSettingsValueEventArgs
    {
        #region Variables

        [DataMember, ProtoMember(1)]
        private readonly AssignerRegularity m_regularity;

        [DataMember, ProtoMember(2)]
        private readonly int m_regular;  // Index of entity to control
        
        [DataMember, ProtoMember(3)]
        private readonly bool m_ignoreRegular;

        [DataMember, ProtoMember(4)]
        private readonly int m_faderIndex;   // = 0 for level fader, 1 - > n other faders

        [DataMember, ProtoMember(5)]
        private readonly double m_gainValue;

        [DataMember, ProtoMember(6)]
        private readonly FaderDestinationOption m_option;
        #endregion

        #region Properties
        
        public override string SettingsClassName => 
            typeof(DestinationsNetworkTypes.FaderEventDestinationSettings).Name;
        
        #endregion

        /// <summary>
        /// moduleRoutingId fills the same base slot that the other subclasses fill with
        /// destinationRoutingId.
        /// </summary>
        public FaderEventDestinationSettingsValueEventArgs(
            int eventRoutingId,
            int moduleRoutingId,
            bool isEnabled,
            bool state,
            AssignerRegularity regularity,
            int regular,
            bool ignoreRegular,
            int faderIndex,
            double gainValue,
            FaderDestinationOption option) :
            base(eventRoutingId, moduleRoutingId, isEnabled, state)
        {
            m_regularity = regularity;
            m_regular = regular;
            m_ignoreRegular = ignoreRegular;
            m_faderIndex = faderIndex;
            m_gainValue = gainValue;
            m_option = option;
        }

        public FaderEventDestinationSettingsValueEventArgs()
        {
        } // Serialisation 

        #region Properties

        public AssignerRegularity Regularity
        {
            get { return m_regularity; }
        }

        public int Regular
        {
            get { return m_regular; }
        }

        public bool IgnoreRegular
        {
            get { return m_ignoreRegular; }
        }

        public int FaderIndex
        {
            get { return m_faderIndex; }
        }

        public double GainValue
        {
            get { return m_gainValue; }
        }

        public FaderDestinationOption Option
        {
            get { return m_option; }
        }
        #endregion
    }

    /// <summary>
    /// Stores a NetworkFunctionId flattened into its name, regularity, regular, index and location
    /// fields rather than as the object itself. Only those parts travel, and FunctionId rebuilds an
    /// instance from them on every read.
    /// </summary>
    [DataContract, ProtoContract]
    public class FunctionEventDestinationSettingsValueEventArgs : EventDestinationSettingsValueEventArgs
    {
        #region Variables

        /// <summary>
        /// The initializer gives FunctionId a non-null name when the constructor receives a null
        /// functionId. DataContractSerializer skips field initializers, so under that serializer
        /// the value comes only from the data.
        /// </summary>
        [DataMember, ProtoMember(1)]
        private readonly string m_name = "";

        [DataMember, ProtoMember(2)]
        private readonly AssignerRegularity m_regularity;

        [DataMember, ProtoMember(3)]
        private readonly int m_regular; // Index of Regular Product eg Shared Config Parms in GPI List

        [DataMember, ProtoMember(4)]
        private readonly int m_index; // The regular index of this function in the function list

        [DataMember, ProtoMember(5)]
        private readonly AssignerFunctionLocation m_location;  // input/output/internal

        /// <summary>
        /// Set from its own argument independently of functionId, so it is kept even when
        /// functionId is null.
        /// </summary>
        [DataMember, ProtoMember(6)]
        private readonly string m_displayName;

        /// <summary>
        /// IsRequired makes protobuf-net write this value even when it equals the enum's default.
        /// Without it, a sent default would be omitted, and the receiver would keep FollowOn from
        /// the initializer, which runs when protobuf-net constructs the object.
        /// </summary>
        [DataMember, ProtoMember(7, IsRequired = true)]
        private readonly FunctionDestinationOption m_option = FunctionDestinationOption.FollowOn;

        [DataMember, ProtoMember(8)]
        private readonly bool m_ignoreRegular;
        #endregion

        public override string SettingsClassName => 
            typeof(DestinationsNetworkTypes.FunctionEventDestinationSettings).Name;
        
        public FunctionEventDestinationSettingsValueEventArgs(
            int eventRoutingId,
            int destinationRoutingId,
            bool isEnabled,
            bool state,
            NetworkFunctionId functionId,
            string displayName,
            FunctionDestinationOption option,
            bool ignoreRegular) :
            base(eventRoutingId, destinationRoutingId, isEnabled, state)
        {
            // A null functionId leaves the five function fields at their initial values: the
            // initializer's name and default values for the rest. FunctionId then returns an id
            // built from those values rather than null.
            if (functionId != null)
            {
                m_name = functionId.Name;
                m_regularity = functionId.Regularity;
                m_regular = functionId.Regular;
                m_index = functionId.Index;
                m_location = functionId.Location;
            }

            m_displayName = displayName;
            m_option = option;
            m_ignoreRegular = ignoreRegular;
        }

        public FunctionEventDestinationSettingsValueEventArgs()
        {
        } // Serialisation 

        #region Properties

        /// <summary>
        /// Creates a new NetworkFunctionId on each access, so changing a returned instance does not
        /// alter these settings.
        /// </summary>
        public NetworkFunctionId FunctionId
        {
            get { return new NetworkFunctionId(m_name, m_regularity, m_regular, m_index, m_location); }
        }

        public string DisplayName
        {
            get { return m_displayName; }
        }

        public FunctionDestinationOption Option
        {
            get { return m_option; }
        }

        public bool IgnoreRegular => m_ignoreRegular;

        #endregion
    }

    /// <summary>
    /// Describes one destination of an event: its unique id, its type and its settings. m_settings
    /// is typed as the abstract settings base, so its concrete subclass is restored through that
    /// base's KnownType and ProtoInclude lists. The constructor stores type and settings as given,
    /// without comparing them.
    /// </summary>
    [DataContract, ProtoContract]
    public class EventDestinationValueEventArgs : ValueEventArgs
    {
        #region Variables

        [DataMember, ProtoMember(1)]
        private int m_uniqueId;

        [DataMember, ProtoMember(2)]
        private EventDestinationType m_type;

        [DataMember, ProtoMember(3)]
        private EventDestinationSettingsValueEventArgs m_settings;

        #endregion

        public EventDestinationValueEventArgs(int uniqueId,
            EventDestinationType type, EventDestinationSettingsValueEventArgs settings)
        {
            m_uniqueId = uniqueId;
            m_type = type;
            m_settings = settings;
        }

        public EventDestinationValueEventArgs() { } // Serialisation 

        #region Properties

        public int UniqueId
        {
            get { return m_uniqueId; }
        }

        public EventDestinationType Type
        {
            get { return m_type; }
        }

        public EventDestinationSettingsValueEventArgs Settings
        {
            get { return m_settings; }
        }

        #endregion
    }

    #endregion

    #region Cue Actions

    /// <summary>
    /// Wraps a list of cue actions so it can be sent as one message. The list is stored and
    /// returned by reference, so the caller that passed it in and anyone changing CueActionList see
    /// each other's edits.
    /// </summary>
    [DataContract, ProtoContract]
    public class EventCueActionListValueEventArgs : ValueEventArgs
    {
        #region Variables

        [DataMember, ProtoMember(1)]
        private List<EventCueActionValueEventArgs> m_cueActionList;

        #endregion

        public EventCueActionListValueEventArgs(List<EventCueActionValueEventArgs> cueActionList)
        {
            m_cueActionList = cueActionList;
        }

        // Serialisation 
        public EventCueActionListValueEventArgs()
        {
            // protobuf-net writes nothing for an empty list and runs this constructor before
            // reading, so a received empty list arrives as an empty list rather than null.
            // DataContractSerializer does not run constructors and restores the list from the data
            // instead.
            m_cueActionList = new List<EventCueActionValueEventArgs>();
        }

        #region Properties

        public List<EventCueActionValueEventArgs> CueActionList
        {
            get { return m_cueActionList; }
        }

        #endregion
    }

    /// <summary>
    /// One cue action reached through an event: the event id, the id of the event module, the cue
    /// id and the action index, all plain ints stored as given.
    /// </summary>
    [DataContract, ProtoContract]
    public class EventCueActionValueEventArgs : ValueEventArgs
    {
        #region Variables

        [DataMember, ProtoMember(1)]
        private int m_eventUniqueId;

        [DataMember, ProtoMember(2)]
        private int m_eventModuleUniqueId;

        [DataMember, ProtoMember(3)]
        private int m_cueUniqueId;

        [DataMember, ProtoMember(4)]
        private int m_actionIndex;

        #endregion

        public EventCueActionValueEventArgs(int eventUniqueId,
            int eventModuleUniqueId, int cueUniqueId, int actionIndex)
        {
            m_eventUniqueId = eventUniqueId;
            m_eventModuleUniqueId = eventModuleUniqueId;
            m_cueUniqueId = cueUniqueId;
            m_actionIndex = actionIndex;
        }

        public EventCueActionValueEventArgs() { } // Serialisation 

        #region Properties

        public int EventUniqueId
        {
            get { return m_eventUniqueId; }
        }

        public int EventModuleUniqueId
        {
            get { return m_eventModuleUniqueId; }
        }

        public int CueUniqueId
        {
            get { return m_cueUniqueId; }
        }

        public int ActionIndex
        {
            get { return m_actionIndex; }
        }

        #endregion
    }

    #endregion

}
