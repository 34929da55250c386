/*
 * Event arguments carrying a port uid and a GpioCollection of states. They are serialized as
 * fields 1 and 2 and exposed through read-only properties.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.GpioLib
{
    [DataContract, ProtoContract]
    public class GpiStatesEventArgs : EventArgs
    {
        #region Variables

        [DataMember, ProtoMember(1)]
        private int m_gpioPortUid;

        [DataMember, ProtoMember(2)]
        private GpioCollection m_gpioCollection;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves the port uid at 0.
        /// </summary>
        public GpiStatesEventArgs(GpioCollection states)
        {
            m_gpioCollection = states;
        }

        public GpiStatesEventArgs(int gpioPortUid, GpioCollection gpioCollection)
        {
            m_gpioPortUid = gpioPortUid;
            m_gpioCollection = gpioCollection;
        }

        /// <summary>
        /// For deserialization; both fields keep their defaults, 0 and null, until they are read.
        /// </summary>
        public GpiStatesEventArgs()
        {
        }

        #endregion

        #region Properties

        public int GpioPortUid => m_gpioPortUid;

        public GpioCollection GpioCollection => m_gpioCollection;

        #endregion
    }
}
