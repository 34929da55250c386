/*
 * Carries the setup for a meter graph as a list of sources, each naming a first meter entry, a
 * meter count and formatting info. The derived regularity type is registered with both
 * serializers, using protobuf-net tag 100, so a base-typed reference can round-trip as the
 * subclass. Clone rebuilds the source list from per-item clones so the copy does not share list
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    [KnownType(typeof(RegularityRegularMeterGraphPrepareEventArgs))]
    [ProtoInclude(100, typeof(RegularityRegularMeterGraphPrepareEventArgs))]
    public class MeterGraphPrepareEventArgs : PrepareEventArgs
    {
        /// <summary>
        /// Serialized directly as a field, and the initializer gives a new instance an empty list.
        /// The property below exposes this same list, so changes made through it alter the event
        /// args.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        private List<SourceInfo> m_sourceInfoList = new List<SourceInfo>();

        public MeterGraphPrepareEventArgs()
        {
        }

        public int NumGraphSources => m_sourceInfoList.Count;

        public List<SourceInfo> SourceInfoList => m_sourceInfoList;


        public override object Clone()
        {
            object result = base.Clone();
            var clone = result as MeterGraphPrepareEventArgs;
            // The null check lets a base clone of another type pass through unchanged instead of
            // throwing.
            if (clone != null)
            {
                clone.m_sourceInfoList = new List<SourceInfo>(m_sourceInfoList.Count);

                // NOTE: we cannot simply copy the source info list, because the source info pointers will point to the wrong source
                m_sourceInfoList.ForEach(item => clone.m_sourceInfoList.Add((SourceInfo) item.Clone()));

                return clone;
            }

            return result;
        }

        [DataContract]
        [ProtoContract]
        public class SourceInfo : ICloneable
        {
            [DataMember]
            [ProtoMember(1)]
            private MeterEntry m_firstMeter;

            [DataMember]
            [ProtoMember(2)]
            private int m_numMeters;

            [DataMember]
            [ProtoMember(3)]
            private MeterSourceFormattingInfo m_formattingInfo;

            public SourceInfo(MeterEntry firstMeter, int numMeters, MeterSourceFormattingInfo sourceFormattingInfo)
            {
                m_firstMeter = firstMeter;
                m_numMeters = numMeters;
                m_formattingInfo = sourceFormattingInfo;
            }

            public SourceInfo()
            {
            }

            public MeterEntry FirstMeter => m_firstMeter;

            public int NumMeters => m_numMeters;


            public MeterSourceFormattingInfo FormattingInfo => m_formattingInfo;

            public virtual object Clone()
            {
                return MemberwiseClone();
            }
        }
    }
}
