using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    public class UserKeyEventSourceSettingsValueEventArgs : EventSourceSettingsValueEventArgs
    {
        public UserKeyEventSourceSettingsValueEventArgs() { }

        public override string SettingsClassName => "UserKeyEventSourceSettings";
    }
}
