using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    public class MidiEventSourceSettingsValueEventArgs : EventSourceSettingsValueEventArgs
    {
        public MidiEventSourceSettingsValueEventArgs() { }

        public override string SettingsClassName => "MidiEventSourceSettings";
    }
}
