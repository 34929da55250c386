/*
 * Names one timecode source as a port id, a port name and a TimecodeSourceNames value, all fixed
 * once constructed.
 */
using System;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.TimecodeLib
{
    [DataContract]
    [ProtoContract]
    public class TimecodeSource : ICloneable
    {
        [ProtoMember(1)]
        [DataMember()]
        readonly int m_portId;
        [ProtoMember(2)]
        [DataMember()]
        readonly string m_portName;
        [ProtoMember(3)]
        [DataMember()]
        readonly TimecodeSourceNames m_source;

        public TimecodeSource(int portId, string portName, TimecodeSourceNames source)
        {
            m_portId = portId;
            m_portName = portName;
            m_source = source;
        }

        public TimecodeSource()
        {
        }

        public int PortId { get { return m_portId; } }
        public string PortName { get { return m_portName; } }
        public TimecodeSourceNames Source { get { return m_source; } }

        /// <summary>
        /// Joins the port name and the source with a dot, so a port named In1 gives In1 followed by
        /// the source's enum name.
        /// </summary>
        public override string ToString()
        {
            return PortName + "." + Source;
        }

        /// <summary>
        /// MemberwiseClone copies an int, a string reference and an enum, so the clone shares only
        /// the immutable string.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
