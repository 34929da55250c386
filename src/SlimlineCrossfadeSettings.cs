/*
 * Holds crossfade start, duration and switch-at times as Int16 centiseconds and converts them to
 * seconds or milliseconds on read. The seconds setters round into centiseconds, so detail below
 * 0.01 s is lost. Equality, the default check and the maximum-time calculation all compare the
 * stored centiseconds.
 */
using ProtoBuf;
using System;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    public class SlimlineCrossfadeSettings : ICloneable
    {
        public const double DefaultStartTimeSeconds = 0.0;
        public const double DefaultDurationSeconds = 0.0;
        public const double DefaultSwitchAtSeconds = 0.0;

        private const Int16 DefaultStartTimeCentiseconds = 0;
        private const Int16 DefaultDurationCentiseconds = 0;
        private const Int16 DefaultSwitchAtCentiseconds = 0;

        public const Int16 DefaultStartTimeMilliseconds = 0;
        public const Int16 DefaultDurationMilliseconds = 0;
        public const Int16 DefaultSwitchAtMilliseconds = 0;

        // Slimline is held as centiseconds
        [DataMember]
        [ProtoMember(1)]
        private Int16 m_startTimeCentiseconds;

        [ProtoMember(2)]
        [DataMember]
        private Int16 m_durationCentiseconds;

        [ProtoMember(3)]
        [DataMember]
        private Int16 m_switchAtCentiseconds;

        public SlimlineCrossfadeSettings()
        {
        }

        /// <summary>
        /// Copies a full settings object through the seconds setters, so each value is rounded; a
        /// null argument throws NullReferenceException.
        /// </summary>
        public SlimlineCrossfadeSettings(CrossfadeSettings crossfadeSettings)
        {
            StartTimeSeconds = crossfadeSettings.StartTime;
            DurationSeconds = crossfadeSettings.Duration;
            SwitchAtSeconds = crossfadeSettings.SwitchAt;
        }

        public Int16 StartTimeMilliseconds
        {
            // Multiplies as int, then narrows to Int16, so the result is exact only while the
            // stored value is at most 3276 cs; for example, 50 cs gives 500 ms.
            get { return (Int16)(m_startTimeCentiseconds * 10); }
        }

        public Int16 DurationMilliseconds
        {
            get { return (Int16)(m_durationCentiseconds * 10); }
        }

        public Int16 SwitchAtMilliseconds
        {
            get { return (Int16)(m_switchAtCentiseconds * 10); }
        }

        public double StartTimeSeconds
        {
            get { return m_startTimeCentiseconds / 100.0; }
            // Math.Round rounds half to even by default. For example, 1.234 s gives 123.4, which
            // rounds to 123 cs and reads back as 1.23 s, while 0.125 s gives 12.5, which rounds to
            // 12. Only values from -327.68 to 327.67 s fit in Int16.
            set { m_startTimeCentiseconds = (Int16)Math.Round(value * 100.0); }
        }

        public double DurationSeconds
        {
            get { return m_durationCentiseconds / 100.0; }
            set { m_durationCentiseconds = (Int16)Math.Round(value * 100.0); }
        }

        public double SwitchAtSeconds
        {
            get { return m_switchAtCentiseconds / 100.0; }
            set { m_switchAtCentiseconds = (Int16)Math.Round(value * 100.0); }
        }

        public virtual object Clone()
        {
            // A shallow copy is enough here because the fields are all value types.
            return MemberwiseClone();
        }

        public int GetMaxCrossfadeTimeMilliseconds()
        {
            // Returns the later of start plus duration and switch-at, in milliseconds, computed as
            // int so no Int16 narrowing applies. For example, start 100, duration 250 and switch
            // 300 cs give 350 > 300, so the result is 3500 ms.
            return m_startTimeCentiseconds + m_durationCentiseconds > m_switchAtCentiseconds ? (m_startTimeCentiseconds + m_durationCentiseconds) * 10 : m_switchAtCentiseconds * 10;
        }

        public bool ContainsDefaultValues
        {
            // A seconds value below 0.005 rounds to 0 cs, so it counts as default here.
            get { return m_startTimeCentiseconds == DefaultStartTimeCentiseconds && m_durationCentiseconds == DefaultDurationCentiseconds && m_switchAtCentiseconds == DefaultSwitchAtCentiseconds; }
        }

        public bool FilterValuesMatch(SlimlineCrossfadeSettings other)
        {
            if (other == null)
            {
                return false;
            }

            // Compares centiseconds, so 1.231 s and 1.229 s, which both store 123, match.
            return m_durationCentiseconds == other.m_durationCentiseconds && m_startTimeCentiseconds == other.m_startTimeCentiseconds && m_switchAtCentiseconds == other.m_switchAtCentiseconds;
        }

        public override string ToString()
        {
            return "Start:" + m_startTimeCentiseconds + "cs Duration:" + m_durationCentiseconds + "cs Switch@:" + m_switchAtCentiseconds + "cs";
        }
    }
}
