/*
 * Settings for an event source tied to a network function. The constructor splits the function id
 * into name, regularity, regular value, index and location fields, which serialize as plain values
 * instead of one object. FunctionId rebuilds a new NetworkFunctionId from those fields on every
 * read. Unlike the cue and fader sources, this constructor also forwards sourceIsEventTally to the
 * base.
 */
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.EventManagement.Display;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    public class FunctionEventSourceSettingsValueEventArgs : EventSourceSettingsValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly string m_name = "";

        [DataMember]
        [ProtoMember(2)]
        private readonly AssignerRegularity m_regularity;

        [DataMember]
        [ProtoMember(3)]
        private readonly int m_regular;

        [DataMember]
        [ProtoMember(4)]
        private readonly int m_index;

        [DataMember]
        [ProtoMember(5)]
        private readonly AssignerFunctionLocation m_location;

        [DataMember]
        [ProtoMember(6)]
        private readonly string m_displayName;

        [DataMember]
        [ProtoMember(7)]
        private readonly bool m_ignoreRegular;

        public FunctionEventSourceSettingsValueEventArgs(int eventRoutingId, int sourceRoutingId, 
            bool isEnabled, bool state, NetworkFunctionId functionId, string displayName, 
            bool ignoreRegular, bool sourceStatusIsIgnored, bool sourceIsEventTally) 
            : base(eventRoutingId, sourceRoutingId, isEnabled, state, 
                ModuleCreationType.Unknown, sourceStatusIsIgnored, sourceIsEventTally)
        {
            // If functionId is null, the other four fields keep their zero defaults, and
            // FunctionId later returns an id built from an empty name and zeros rather than null.
            if (functionId != null)
            {
                m_name = functionId.Name;
                m_regularity = functionId.Regularity;
                m_regular = functionId.Regular;
                m_index = functionId.Index;
                m_location = functionId.Location;
            }
            
            m_displayName = displayName;
            m_ignoreRegular = ignoreRegular;
        }

        public FunctionEventSourceSettingsValueEventArgs() {}

        public override string SettingsClassName => "FunctionEventSourceSettings";
        /// <summary>
        /// Each read creates a new object, so changing the returned id never changes these stored
        /// fields.
        /// </summary>
        public NetworkFunctionId FunctionId => new NetworkFunctionId(m_name, m_regularity, m_regular, m_index, m_location);
        public string DisplayName => m_displayName;
        public bool IgnoreRegular => m_ignoreRegular;
    }
}
