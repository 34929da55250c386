using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    public class GpiEventSourceSettingsValueEventArgs : EventSourceSettingsValueEventArgs
    {
        public GpiEventSourceSettingsValueEventArgs() { }

        public override string SettingsClassName => "GpiEventSourceSettings";
    }
}
