/*
 * Holds the settings of a user-key event source: the base source settings plus one UserKeyAction,
 * written as member 1 by both protobuf-net and DataContractSerializer. The full constructor always
 * passes ModuleCreationType.Unknown to the base, and the empty one leaves Action at the enum's
 * default.
 */
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.EventManagement.Display;

namespace PRIRORA.NetworkTypes.Events
{
    /// <summary>
    /// Source that fires an event from a user key, acting on it as Action says.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class UserKeyEventSourceSettingsValueEventArgs : EventSourceSettingsValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly UserKeyAction m_action;

        public UserKeyEventSourceSettingsValueEventArgs(int eventRoutingId, 
            int sourceRoutingId, 
            bool isEnabled, 
            bool state, 
            UserKeyAction action, 
            bool sourceStatusIsIgnored)
            : base(eventRoutingId, sourceRoutingId, isEnabled, state, ModuleCreationType.Unknown, sourceStatusIsIgnored)
        {
            m_action = action;
        }

        public UserKeyEventSourceSettingsValueEventArgs() { }

        /// <summary>
        /// A fixed name that does not depend on Action.
        /// </summary>
        public override string SettingsClassName => "UserKeyEventSourceSettings";
        public UserKeyAction Action => m_action;
    }
}
