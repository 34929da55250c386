/*
 * Two serialisable value types for metering. MeterEntry identifies a meter by domain, type, number
 * and leg, and MeterSourceFormattingInfo holds a label, a component type and three position
 * values. Both of MeterEntry's Equals overloads route to its == operator, so every comparison
 * checks the same four fields. The formatting info constructor asserts that its positions lie in
 * range.
 */
using PRIRORA.UtilsLib;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    public struct MeterEntry : System.IEquatable<MeterEntry>
    {
        /// <summary>
        /// Never assigned, so it holds the default MeterDomain value, which the three-argument
        /// constructor uses as the domain.
        /// </summary>
        public static readonly MeterDomain DefaultOriginId;
        /// <summary>
        /// A zeroed entry, the same as default(MeterEntry).
        /// </summary>
        public static MeterEntry BlankMeterEntry { get; } = new MeterEntry();

        [DataMember]
        [ProtoMember(1)]
        private MeterDomain m_domainId;

        [DataMember]
        [ProtoMember(2)]
        private short m_meterType;

        [DataMember]
        [ProtoMember(3)]
        private int m_meterNum;

        [DataMember]
        [ProtoMember(4)]
        private int m_meterLeg;

        /// <summary>
        /// Uses DefaultOriginId as the domain; meterLeg defaults to 0.
        /// </summary>
        public MeterEntry(short meterType, int meterNum, int meterLeg = 0)
            : this(DefaultOriginId, meterType, meterNum, meterLeg)
        {
        }

        public MeterEntry(MeterDomain domainId, short meterType, int meterNum, int meterLeg = 0)
        {
            m_domainId = domainId;
            m_meterType = meterType;
            m_meterNum = meterNum;
            m_meterLeg = meterLeg;
        }

        public MeterDomain DomainId => m_domainId;

        public short MeterType => m_meterType;

        public int MeterNum => m_meterNum;

        public int MeterLeg => m_meterLeg;

        public bool Equals(MeterEntry other)
        {
          return this == other;
        }

        public override bool Equals(object obj)
        {
            return obj is MeterEntry && Equals((MeterEntry)obj);
        }

        public override int GetHashCode()
        {
            // Casts the domain to short, then mixes in each field by multiplying by 23 and
            // XOR-ing; e.g. domain 0, type 1, num 2, leg 0: 0*23 ^ 1 = 1, 1*23 ^ 2 = 21, 21*23 ^ 0
            // = 483.
            return (((((short)m_domainId * 23) ^ m_meterType) * 23) ^
                    m_meterNum) * 23 ^ m_meterLeg;
        }

        public static bool operator==(MeterEntry structA, MeterEntry structB)
        {
            return structA.m_domainId == structB.m_domainId &&
                   structA.m_meterType == structB.m_meterType && 
                   structA.m_meterNum == structB.m_meterNum &&
                   structA.m_meterLeg == structB.m_meterLeg;
        }

        public static bool operator!=(MeterEntry structA, MeterEntry structB)
        {
            return !(structA == structB);
        }

        public override string ToString()
        {
            // Dotted form in field order: domain, type, number, leg.
            return $"{m_domainId}.{m_meterType}.{m_meterNum}.{m_meterLeg}";
        }
    }


    [ProtoContract]
    [DataContract]
    public struct MeterSourceFormattingInfo
    {
      /// <summary>
      /// Empty label, Xyz component and all positions zero, which passes the constructor's range
      /// asserts.
      /// </summary>
      public static MeterSourceFormattingInfo FormatUnawareFormattingInfo { get; } = new MeterSourceFormattingInfo(System.String.Empty, FormatComponentType.Xyz, 0, 0, 0);

      [DataMember]
      [ProtoMember(1)]
      private FormatComponentType m_componentType;

      [DataMember]
      [ProtoMember(2)]
      private double m_xPos;

      [DataMember]
      [ProtoMember(3)]
      private double m_yPos;

      [DataMember]
      [ProtoMember(4)]
      private double m_zPos;

      [DataMember]
      [ProtoMember(5)]
      private string m_label;

      public MeterSourceFormattingInfo(string label, FormatComponentType formatComponentType, double xPos, double yPos, double zPos)
      {       
        m_label = label;
        m_componentType = formatComponentType;
        m_xPos = xPos;
        m_yPos = yPos;
        m_zPos = zPos;

        // Range checks on the stored values: X in [-1, 1], Y and Z in [0, 1].
        PriroraAssert.Assert(XPos >= -1);
        PriroraAssert.Assert(XPos <= 1);

        PriroraAssert.Assert(YPos >= 0);
        PriroraAssert.Assert(YPos <= 1);

        PriroraAssert.Assert(ZPos >= 0);
        PriroraAssert.Assert(ZPos <= 1);
      }

      #region Accessors
      public FormatComponentType ComponentType => m_componentType;

      public double XPos => m_xPos;

      public double YPos => m_yPos;

      public double ZPos => m_zPos;

      public string Label => m_label;
      #endregion Accessors
    }
}
