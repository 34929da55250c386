/*
 * Prepare event args listing the timecode sources that may be chosen. The constructor starts with
 * an empty list, and the public setter can replace the whole list, including with null.
 */
using ProtoBuf;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace PRIRORA.NetworkTypes.TimecodeLib
{
    [DataContract]
    [ProtoContract]
    public class TimecodeSourcePrepareEventArgs : PrepareEventArgs
    {
        [ProtoMember(1)]
        [DataMember()]
        List<TimecodeSource> m_validSources;

        public TimecodeSourcePrepareEventArgs()
        {
            ValidSources = new List<TimecodeSource>();
        }

        public List<TimecodeSource> ValidSources
        {
            get { return m_validSources; }
            set { m_validSources = value; }
        }
    }
}
