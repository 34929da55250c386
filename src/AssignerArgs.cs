/*
 * Base event data for assigner messages: a sequence number that both DataContract and protobuf-net
 * serialize, plus a surface id that neither serializer writes. Derived ValueEventArgs and
 * PrepareEventArgs travel under protobuf include tags 100 and 101, and a sequence number of -2
 * flags input raised by code.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract, ProtoContract]
    [ProtoInclude(100, typeof(ValueEventArgs))]
    [ProtoInclude(101, typeof(PrepareEventArgs))]
    public class AssignerArgs : EventArgs, ICloneable
    {
        public const int SequenceNoStart = Int32.MaxValue - 100;
        /// <summary>
        /// Default for every new instance, so a fresh args object reports neither a real sequence
        /// number nor programmatic input.
        /// </summary>
        public const int NoSequenceNo = -1;
        public const int ProgrammaticInputSequenceNo = -2;

        private Int32 m_sequenceNo = NoSequenceNo;

        /// <summary>
        /// Not a data member, so it is never sent; the receiver sees the default set here or in
        /// OnDeserializing.
        /// </summary>
        private Int16 m_surfaceId = NetworkTypes.SurfaceId.DefaultInternalIntId;

        [DataMember]
        [ProtoMember(1, IsRequired = true)]
        public int SequenceNo
        {
            get { return m_sequenceNo; }
            set { m_sequenceNo = value; }
        }

        public Int16 SurfaceId
        {
            get { return m_surfaceId; }
            set { m_surfaceId = value; }
        }

        /// <summary>
        /// DataContractSerializer runs no constructor, so the default is set here before reading.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            m_surfaceId = NetworkTypes.SurfaceId.DefaultInternalIntId;
        }

        public void MarkAsProgrammaticInput()
        {
            SequenceNo = ProgrammaticInputSequenceNo;
        }

        public Boolean IsProgrammaticInput
        {
            get { return SequenceNo == ProgrammaticInputSequenceNo; }
        }

        public override String ToString()
        {
            StringBuilder builder = new StringBuilder(base.ToString());
            builder.Append(" ");
            builder.Append(((NetworkTypes.SurfaceId)SurfaceId).ToString());            
            builder.Append(" SequenceNo:");         
            builder.Append(SequenceNo.ToString(System.Globalization.CultureInfo.InvariantCulture));

            return builder.ToString();
        }

        public virtual object Clone()
        {
            // Shallow copy: reference-type members of derived args are shared between the copy and
            // the original.
            return MemberwiseClone();
        }

    }
}
