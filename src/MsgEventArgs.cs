/*
 * Defines the message notifications. The base class holds the text, a display duration, an id and
 * a creation timestamp, and each subclass only tags a kind: status, warning, error, debug, debug
 * error or acknowledge. The ProtoInclude and KnownType lists register the subclasses, so a
 * base-typed reference round-trips with its concrete type. A static helper converts a duration
 * value into seconds, using a fixed table with Standard as the fallback.
 */
using System;
using ProtoBuf;
using System.Runtime.Serialization;
using PRIRORA.NetworkTypes.MsgAssignerArgs;

namespace PRIRORA.NetworkTypes {
    
    /// <summary>
    /// The base-class for message notifications.
    /// </summary>
    [DataContract, ProtoContract, ProtoInclude( 100, typeof( StatusMsgEventArgs ) ), ProtoInclude( 101, typeof( WarningMsgEventArgs ) ), ProtoInclude( 102, typeof( ErrorMsgEventArgs ) ), ProtoInclude( 103, typeof( DebugMsgEventArgs ) ), ProtoInclude( 104, typeof( DebugErrorMsgEventArgs ) ), ProtoInclude( 105, typeof( AcknowledgeMsgEventArgs ) ), ProtoInclude( 106, typeof( StatusMessageDuration ) ), KnownType( typeof( StatusMsgEventArgs ) ), KnownType( typeof( WarningMsgEventArgs ) ), KnownType( typeof( ErrorMsgEventArgs ) ), KnownType( typeof( DebugMsgEventArgs ) ), KnownType( typeof( DebugErrorMsgEventArgs ) ), KnownType( typeof( AcknowledgeMsgEventArgs ) ), KnownType( typeof( StatusMessageDuration ) ) ]
    public class MsgEventArgs : EventArgs {

        [DataMember, ProtoMember(1)]
        private string m_message;
        [DataMember, ProtoMember(2)]
        private StatusMessageDuration m_duration;
        /// <summary>
        /// The id identifies one message instance. The constructor generates it unless the caller
        /// supplies one.
        /// </summary>
        [DataMember, ProtoMember(3)]
        private Guid m_id;
        // All qualaty messages have a timestamp so we can keep track of how long
        // they've been in the list.
        [DataMember, ProtoMember(4)]
        private DateTime m_timestamp;

        /// <summary>
        /// If messageId is omitted, a fresh Guid is generated. Otherwise the given id is kept.
        /// </summary>
        public MsgEventArgs(string msg, StatusMessageDuration duration = StatusMessageDuration.Standard, Guid messageId = default(Guid)) {
            m_message = msg;
            m_duration = duration;
            m_id = (messageId == default(Guid) ? Guid.NewGuid() : messageId);
            // The timestamp is local time taken when the object is built, not UTC.
            m_timestamp = DateTime.Now;
        }

        /// <summary>
        /// Constructor not for outside use. 
        /// </summary>
        protected MsgEventArgs() {
        }
        
        /// <summary>
        /// Actual Message
        /// </summary>
        public string Message { get { return m_message; } }

        public StatusMessageDuration Duration { get { return m_duration; } }

        public Guid Id { get { return m_id; } }
        public DateTime Timestamp { get { return m_timestamp; } }
    }

    [DataContract, ProtoContract]
    public class StatusMsgEventArgs : MsgEventArgs {
        /// <summary>
        /// Status, error, debug and debug-error messages pass no id on, so each always gets a new
        /// Guid. Only warning and acknowledge messages forward a caller's id.
        /// </summary>
        public StatusMsgEventArgs(string msg, StatusMessageDuration duration = StatusMessageDuration.Standard) : base(msg, duration) { }
        public StatusMsgEventArgs() { }
    }

    [DataContract, ProtoContract]
    public class WarningMsgEventArgs : MsgEventArgs {
        public WarningMsgEventArgs(string msg, StatusMessageDuration duration = StatusMessageDuration.Standard, Guid messageId = default(Guid)) : base(msg, duration, messageId) { }
        public WarningMsgEventArgs() { }
    }

    [DataContract, ProtoContract]
    public class ErrorMsgEventArgs : MsgEventArgs {
        public ErrorMsgEventArgs(string msg, StatusMessageDuration duration = StatusMessageDuration.Standard) : base(msg, duration) { }
        public ErrorMsgEventArgs() { }
    }

    [DataContract, ProtoContract]
    public class DebugMsgEventArgs : MsgEventArgs {
        public DebugMsgEventArgs(string msg, StatusMessageDuration duration = StatusMessageDuration.Standard) : base(msg, duration) { }
        public DebugMsgEventArgs() { }
    }
    
    [DataContract, ProtoContract]
    public class DebugErrorMsgEventArgs : MsgEventArgs {
        public DebugErrorMsgEventArgs(string msg, StatusMessageDuration duration = StatusMessageDuration.Standard) : base(msg, duration) { }
        public DebugErrorMsgEventArgs() { }
    }

    [DataContract, ProtoContract]
    public class AcknowledgeMsgEventArgs : MsgEventArgs {
        /// <summary>
        /// An acknowledgement has empty text and Standard duration, and carries only the id it is
        /// given.
        /// </summary>
        public AcknowledgeMsgEventArgs( Guid messageId = default( Guid ) ) : base( "", StatusMessageDuration.Standard, messageId ) { }
        /// <summary>
        /// A plain new AcknowledgeMsgEventArgs() binds to this overload, not the optional-argument
        /// one, so no id, text or timestamp is set. Pass a Guid to use the other constructor.
        /// </summary>
        public AcknowledgeMsgEventArgs() { }
    }

    public static class StatusMessageDurationHelper {
        private static readonly PRIRORA.Severity.SeverityTraceSource s_trace = new PRIRORA.Severity.SeverityTraceSource("StatusMessageDurationHelper", System.Diagnostics.SourceLevels.Warning);

        /// <summary>
        /// Persistent maps to 0 seconds.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<StatusMessageDuration, int> s_durationMap = new System.Collections.Generic.Dictionary<StatusMessageDuration, int>() {
            { StatusMessageDuration.Persistent, 0 },
            { StatusMessageDuration.Short, 5 },
            { StatusMessageDuration.Standard, 15 },
            { StatusMessageDuration.Long, 25 },
        };

        /// <summary>
        /// This is an extension method. A value missing from the table, such as an integer cast to
        /// StatusMessageDuration, logs a warning and returns Standard's 15 seconds.
        /// </summary>
        public static int GetDurationInSeconds(this StatusMessageDuration duration) {
            int retVal;
            if( s_durationMap.TryGetValue( duration, out retVal ) ) {
                return retVal;
            }
            s_trace.TraceEvent(System.Diagnostics.TraceEventType.Warning, 0, "Could not find StatusMessageDuration {0}", duration);
            // Standard must stay in s_durationMap. Without it, this method and
            // GetDefaultMessgeDurationInSeconds would call each other endlessly.
            return GetDefaultMessgeDurationInSeconds();
        }

        public static int GetDefaultMessgeDurationInSeconds() {
            return GetDurationInSeconds( StatusMessageDuration.Standard );
        }
    }
}
