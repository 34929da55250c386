/*
 * Holds the settings of a GPI event source: the base source settings plus one GpiInputAction,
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
    /// Source that fires an event from a GPI input, acting on it as Action says.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class GpiEventSourceSettingsValueEventArgs : EventSourceSettingsValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly GpiInputAction m_action;

        public GpiEventSourceSettingsValueEventArgs(int eventRoutingId, 
            int sourceRoutingId, 
            bool isEnabled, 
            bool state, 
            GpiInputAction action, 
            bool sourceStatusIsIgnored)
            : base(eventRoutingId, sourceRoutingId, isEnabled, state, ModuleCreationType.Unknown, sourceStatusIsIgnored)
        {
            m_action = action;
        }

        public GpiEventSourceSettingsValueEventArgs() { }

        /// <summary>
        /// A fixed name that does not depend on Action.
        /// </summary>
        public override string SettingsClassName => "GpiEventSourceSettings";
        public GpiInputAction Action => m_action;
    }
}
