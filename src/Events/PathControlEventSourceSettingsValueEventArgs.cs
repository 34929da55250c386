using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.EventManagement.Display;

namespace PRIRORA.NetworkTypes.Events
{
    /// <summary>
    /// Source that fires an event from a path control. It carries only the base settings.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class PathControlEventSourceSettingsValueEventArgs : EventSourceSettingsValueEventArgs
    {
        public PathControlEventSourceSettingsValueEventArgs(int eventRoutingId, 
            int sourceRoutingId, 
            bool isEnabled, 
            bool state, 
            bool sourceStatusIsIgnored)
            : base(eventRoutingId, sourceRoutingId, isEnabled, state, ModuleCreationType.Unknown, sourceStatusIsIgnored)
        {
        }

        public PathControlEventSourceSettingsValueEventArgs() { }

        public override string SettingsClassName => "PathControlEventSourceSettings";
    }
}
