using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Used to convey the date and time.
    /// 
    /// To be used for things such as the jam time, using the master clock. 
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class DateTimeEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Wraps a single DateTime for sending over the network, for example a jam time taken from
        /// the master clock.
        /// </summary>
        public DateTimeEventArgs(DateTime dateTime)
        {
            CurrentTime = dateTime;
        }
        /// <summary>
        /// Used for proto buffers only
        /// </summary>
        public DateTimeEventArgs()
        {
        }

        /// <summary>
        /// Gets or sets the current date and time.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        public DateTime CurrentTime
        {
            get { return m_currentTime; }
            set { m_currentTime = value; }
        }


        private DateTime m_currentTime;
    }
}
