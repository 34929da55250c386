/*
 * Carries a crossfade filter update (an item, settings and a mode) as fields set by the
 * constructor and serialized under fixed tags. CrossfadeSettings is a serializable struct of three
 * times. Its GetMaxCrossfadeTime reports the later of the fade end and the switch point.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class SetCrossfadeFilterValueEventArgs : ValueEventArgs
    {
        [ProtoMember(1)]
        [DataMember]
        private CrossfadeSettings m_settings;

        [DataMember]
        [ProtoMember(2)]
        private FilterUpdateItem m_updateItem;

        [DataMember]
        [ProtoMember(3)] 
        private FilterUpdateMode m_updateMode;

        public SetCrossfadeFilterValueEventArgs(FilterUpdateItem updateItem, CrossfadeSettings settings, FilterUpdateMode updateMode)
        {
            m_updateItem = updateItem;
            m_settings = settings;
            m_updateMode = updateMode;
        }

        public SetCrossfadeFilterValueEventArgs()
        {
        }

        public CrossfadeSettings Settings => m_settings;

        public FilterUpdateItem UpdateItem => m_updateItem;

        public FilterUpdateMode UpdateMode => m_updateMode;

        public override string ToString()
        {
            return
                $"{base.ToString()} UpdateItem:{this.UpdateItem} Settings:{this.Settings} UpdateMode:{this.UpdateMode}";

        }
    }
    [DataContract]
    [ProtoContract]
    public struct CrossfadeSettings
    {
        [ProtoMember(1)]
        [DataMember]
        private double m_startTime;

        [ProtoMember(2)]
        [DataMember]
        private double m_duration;

        [DataMember]
        [ProtoMember(3)] 
        private double m_switchAt;

        public double StartTime { get => m_startTime; set => m_startTime = value; }

        public double Duration { get => m_duration; set => m_duration = value; }

        public double SwitchAt { get => m_switchAt; set => m_switchAt = value; }

        /// <summary>
        /// Returns the larger of start plus duration and SwitchAt. With start 1, duration 2 and
        /// SwitchAt 2.5 the result is 3, and with SwitchAt 4 it is 4. On a tie SwitchAt is
        /// returned, which is the same value.
        /// </summary>
        public double GetMaxCrossfadeTime()
        {
            if (m_startTime + m_duration > m_switchAt)
            {
                return m_startTime + m_duration;
            }
            return m_switchAt;
        }

        public override string ToString()
        {
            return "Start " + m_startTime + " Duration " + m_duration + " Switch@ " + m_switchAt;
        }
    }
}
