/*
 * Pairs the event and destination ids, which the base class holds, with a settings object. The
 * settings are serialized as protobuf field 1 and read back through Settings.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract, ProtoContract]
    public class ConfigureEventDestinationValueEventArgs : EventDestinationCmdValueEventArgs
    {
        [DataMember, ProtoMember(1)] private EventDestinationSettingsValueEventArgs m_settings;

        public ConfigureEventDestinationValueEventArgs(int eventUniqueId, int destinationUniqueId,
            EventDestinationSettingsValueEventArgs settings) : base(eventUniqueId, destinationUniqueId)
        {
            m_settings = settings;
        }

        /// <summary>
        /// Used when deserializing; m_settings stays null until field 1 is read.
        /// </summary>
        public ConfigureEventDestinationValueEventArgs()
        {
        }

        public EventDestinationSettingsValueEventArgs Settings => m_settings;
    }
}
