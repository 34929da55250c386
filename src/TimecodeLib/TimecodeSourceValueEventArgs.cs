/*
 * Reports one timecode source together with its frame rates. The source is fixed by the
 * constructor, while ValidFrameRates is set separately and keeps its default until then.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.TimecodeLib
{
    [DataContract]
    [ProtoContract]
    public class TimecodeSourceValueEventArgs : ValueEventArgs
    {
        [ProtoMember(1)]
        [DataMember()]
        private readonly TimecodeSource m_source;
        [ProtoMember(2)]
        [DataMember()]
        private eFrameRate m_validFrameRates;

        public TimecodeSourceValueEventArgs(TimecodeSource source)
        {
            m_source = source;
        }

        public TimecodeSourceValueEventArgs()
        {
        }

        public TimecodeSource Source
        {
            get { return m_source; }
        }

        public eFrameRate ValidFrameRates
        {
            get { return m_validFrameRates; }
            set { m_validFrameRates = value; }
        }

        /// <summary>
        /// Prints the source through TimecodeSource.ToString and the frame rates as the enum's
        /// text.
        /// </summary>
        public override string ToString()
        {
            return "Source: [" + m_source + "] Valid frame rates: [" + m_validFrameRates + "]";
        }
    }
}
