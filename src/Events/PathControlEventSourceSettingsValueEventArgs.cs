using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    public class PathControlEventSourceSettingsValueEventArgs : EventSourceSettingsValueEventArgs
    {
        public PathControlEventSourceSettingsValueEventArgs() { }

        public override string SettingsClassName => "PathControlEventSourceSettings";
    }
}
