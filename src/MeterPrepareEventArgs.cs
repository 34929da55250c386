/*
 * Carries the setup for meter display: a list of meter sources plus flags for overload display
 * mode, for ballistics already applied and for values already in dB. A source is a SourceInfo,
 * optionally the DspPeakSourceInfo subtype with an extra meter entry. protobuf-net keeps subtype
 * fields under tag 100, so their member numbers do not collide with the base's. Clone replaces the
 * source list with per-item clones, and ToString lists the sources after the base text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.UtilsLib;


namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class MeterPrepareEventArgs : PrepareEventArgs
    {
        [ProtoMember(2)]
        [DataMember]
        private MeterOverloadDisplayMode m_meterOverloadDisplayMode;

        [DataMember]
        [ProtoMember(3)]
        private bool m_ballisticsAlreadyApplied;

        [ProtoMember(4)]
        [DataMember]
        private bool m_valuesAlreadydB;

        [ProtoMember(1)]
        [DataMember]
        private List<SourceInfo> m_sourceInfoList = new List<SourceInfo>();

        public MeterPrepareEventArgs()
        {
        }

        public int NumMeterSources => m_sourceInfoList.Count;

        public List<SourceInfo> SourceInfoList { get => m_sourceInfoList; set => m_sourceInfoList = value; }

        public MeterOverloadDisplayMode MeterOverloadDisplayMode { get => m_meterOverloadDisplayMode; set => m_meterOverloadDisplayMode = value; }

        public bool BallisticsAlreadyApplied { get => m_ballisticsAlreadyApplied; set => m_ballisticsAlreadyApplied = value; }

        public bool ValuesAlreadydB { get => m_valuesAlreadydB; set => m_valuesAlreadydB = value; }

        public override object Clone()
        {
            var result = base.Clone() as MeterPrepareEventArgs;
            // Each item is cloned through the virtual Clone, so a DspPeakSourceInfo keeps that
            // type in the copy. The items themselves are shallow copies.
            result.m_sourceInfoList = new List<SourceInfo>(m_sourceInfoList.Count);

            // NOTE: we cannot simply copy the source info list, because the source info pointers will point to the wrong source
            m_sourceInfoList.ForEach(item => result.m_sourceInfoList.Add((SourceInfo)item.Clone()));
            return result;
        }

        public override string ToString()
        {
            var result = new System.Text.StringBuilder();
            result.Append(base.ToString());
            result.Append(" Sources: ");
            // The sources are joined with ';' by the AsString helper.
            result.Append(m_sourceInfoList.AsString(delimiter: ";"));
            return result.ToString();
        }

        [ProtoIncludeAttribute(100, typeof(DspPeakSourceInfo))]
        [DataContract]
        [ProtoContract]
        public class SourceInfo : ICloneable
        {
            [ProtoMember(1)]
            [DataMember]
            private MeterEntry m_meterEntry;

            [ProtoMember(2)]
            [DataMember]
            private MeterSourceFormattingInfo m_formattingInfo;

            public SourceInfo(MeterEntry meterEntry, MeterSourceFormattingInfo sourceFormattingInfo)
            {
                m_meterEntry = meterEntry;
                m_formattingInfo = sourceFormattingInfo;
            }

            public SourceInfo()
            {
            }

            public MeterEntry MeterEntry => m_meterEntry;

            public MeterSourceFormattingInfo FormattingInfo => m_formattingInfo;

            public virtual object Clone()
            {
                return MemberwiseClone();
            }

            public override string ToString()
            {
                // Invariant culture keeps the text the same across locales. The call reads
                // FormattingInfo.Label, so it needs non-null formatting info.
                return string.Format(CultureInfo.InvariantCulture, "MeterEntry {0}, '{1}'", this.MeterEntry, this.FormattingInfo.Label);
            }
        }

        [ProtoContract]
        [DataContract]
        public class DspPeakSourceInfo : SourceInfo
        {
            /// <summary>
            /// The peak entry is stored in the subtype, while the regular entry and the formatting
            /// go to the base constructor.
            /// </summary>
            public DspPeakSourceInfo(MeterEntry dspPeakMeterEntry, MeterEntry meterEntry,
                MeterSourceFormattingInfo sourceFormattingInfo) : base(meterEntry, sourceFormattingInfo)
            {
                DspPeakMeterEntry = dspPeakMeterEntry;
            }

            public DspPeakSourceInfo()
            {
            }

            [DataMember]
            [ProtoMember(1)]
            public MeterEntry DspPeakMeterEntry { get;  private set; }
        }
    }
}
