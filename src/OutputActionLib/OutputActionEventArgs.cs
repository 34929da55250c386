/*
 * Abstract base for output actions, holding armed, one-shot and has-fired flags that have getters
 * but no setters, so only constructors and serialisers set them. Protobuf writes each subtype
 * under tags 100–102 as a nested message with its own fields, so a subtype's ProtoMember(1) does
 * not clash with m_armed. KnownType does the same job for DataContract.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OutputActionLib
{
    [KnownType(typeof(EventOutputActionEventArgs))]
    [KnownType(typeof(MidiOutputActionEventArgs))]
    [KnownType(typeof(GpioOutputActionEventArgs))]
    [DataContract]
    [ProtoContract]
    [ProtoInclude(100,  typeof(MidiOutputActionEventArgs))]
    [ProtoInclude(101,  typeof(GpioOutputActionEventArgs))]
    [ProtoInclude(102,  typeof(EventOutputActionEventArgs))]
    public abstract class OutputActionEventArgs
    {
        [ProtoMember(1), DataMember]
        private bool m_armed;

        [ProtoMember(2), DataMember]
        private bool m_oneShot;

        [ProtoMember(3), DataMember]
        private bool m_hasFired;

        protected OutputActionEventArgs()
        {

        }


        /// <summary>
        /// Chains to the two-flag constructor first, then sets hasFired. Subclasses pass their
        /// enabled argument in here as armed.
        /// </summary>
        protected OutputActionEventArgs
        (
            bool armed,
            bool oneShot,
            bool hasFired
        ) : this(armed, oneShot)
        {
            m_hasFired = hasFired;
        }


        protected OutputActionEventArgs
        (
            bool armed,
            bool oneShot
        )
        {
            m_armed = armed;
            m_oneShot = oneShot;
        }




        public bool Armed
        {
            get { return m_armed; }
        }

        public bool OneShot
        {
            get { return m_oneShot; }
        }

        public bool HasFired
        {
            get { return m_hasFired; }
        }


        /// <summary>
        /// Always true here; MidiOutputActionEventArgs overrides it to check its message.
        /// </summary>
        public virtual bool Valid
        {
            get { return true; }
        }


    }
}
