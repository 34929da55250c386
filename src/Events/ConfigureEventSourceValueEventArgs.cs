/*
 * Pairs the event and source ids, which the base class holds, with a settings object. The settings
 * are serialized as protobuf field 1 and read back through Settings.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract, ProtoContract]
    public class ConfigureEventSourceValueEventArgs : EventSourceCmdValueEventArgs
    {
        [ProtoMember(1), DataMember] private EventSourceSettingsValueEventArgs m_settings;

        public ConfigureEventSourceValueEventArgs(int eventUniqueId, int sourceUniqueId,
            EventSourceSettingsValueEventArgs settings) : base(eventUniqueId, sourceUniqueId)
        {
            m_settings = settings;
        }

        /// <summary>
        /// Used when deserializing; m_settings stays null until field 1 is read.
        /// </summary>
        public ConfigureEventSourceValueEventArgs()
        {
        }

        public EventSourceSettingsValueEventArgs Settings => m_settings;
    }
}
