/*
 * Message for reading, writing or deleting the test harness setup of one Dante HC. It carries the
 * Blacklight port, name, location text, dual domain routing channel count and offset, and whether
 * a sample rate converter is present. Serialization attributes sit on the private fields, so the
 * serializers read and write the fields directly. The public properties have private setters and
 * are set only by the constructor. ToString prints every value except the action.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.TestHarnessArgs
{
    [DataContract]
    [ProtoContract]
    public class TestHarnessDanteHcConfigValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Commands available for configuring how a Dante HC is used in the test harness.
        /// </summary>
        public enum TestHarnessDanteHcConfigAction
        {
            Read,
            Write,
            Delete,
        }

        /// <summary>
        /// Tags 1 to 7 follow the fields in declaration order. Renumbering them breaks reading data
        /// written with the current numbers.
        /// </summary>
        [ProtoMember(1)]
        [DataMember()]
        private int m_blackLightPort;
        [ProtoMember(2)]
        [DataMember()]
        private TestHarnessDanteHcConfigAction m_testHarnessDanteHcConfigAction;
        [ProtoMember(3)]
        [DataMember()]
        private string m_danteHcName;
        /// <summary>
        /// Exposed as Location and set from the constructor's localOrRemote argument. The code puts
        /// no limit on its text.
        /// </summary>
        [ProtoMember(4)]
        [DataMember()]
        private string m_localOrRemote;
        [ProtoMember(5)]
        [DataMember()]
        private ushort m_dualDomainRoutingChannelCount;
        [ProtoMember(6)]
        [DataMember()]
        private ushort m_dualDomainRoutingChannelOffset;
        [ProtoMember(7)]
        [DataMember()]
        private bool m_hasSampleRateConverter;

        /// <summary>
        /// Sets all seven values through the private setters. Nothing is checked, so null names and
        /// a zero port are kept as given.
        /// </summary>
        public TestHarnessDanteHcConfigValueEventArgs(int blacklightPortNumber,
            TestHarnessDanteHcConfigAction testHarnessDanteHcConfigAction,
            string danteHcName,
            string localOrRemote,
            ushort dualDomainRoutingChannelCount,
            ushort dualDomainRoutingChannelOffset,
            bool hasSampleRateConverter)
        {
            BlacklightPortNumber = blacklightPortNumber;
            DanteHcConfigAction = testHarnessDanteHcConfigAction;
            DanteHcName = danteHcName;
            Location = localOrRemote;
            DualDomainChannelCount = dualDomainRoutingChannelCount;
            DualDomainChannelOffset = dualDomainRoutingChannelOffset;
            HasSampleRateConverter = hasSampleRateConverter;
        }

        /// <summary>
        /// Leaves every field at its default, so the action is Read, the first enum member, and the
        /// strings are null.
        /// </summary>
        public TestHarnessDanteHcConfigValueEventArgs()
        {
        }

        public TestHarnessDanteHcConfigAction DanteHcConfigAction
        {
            get { return m_testHarnessDanteHcConfigAction; }
            private set { m_testHarnessDanteHcConfigAction = value; }
        }

        public int BlacklightPortNumber
        {
            get { return m_blackLightPort; }
            private set { m_blackLightPort = value; }
        }

        public string DanteHcName
        {
            get { return m_danteHcName; }
            private set { m_danteHcName = value; }
        }

        public string Location
        {
            get { return m_localOrRemote; }
            private set { m_localOrRemote = value; }
        }
        public ushort DualDomainChannelCount
        {
            get { return m_dualDomainRoutingChannelCount; }
            private set { m_dualDomainRoutingChannelCount = value; }
        }
        public ushort DualDomainChannelOffset
        {
            get { return m_dualDomainRoutingChannelOffset; }
            private set { m_dualDomainRoutingChannelOffset = value; }
        }

        public bool HasSampleRateConverter
        {
            get { return m_hasSampleRateConverter; }
            private set { m_hasSampleRateConverter = value; }
        }

        /// <summary>
        /// Each line is indented and bracketed, so empty or null strings still show as [].
        /// </summary>
        public override string ToString()
        {
            var stringBuilder = new System.Text.StringBuilder();

            stringBuilder.AppendLine("    Blacklight Port Number     [" + BlacklightPortNumber + "]");
            stringBuilder.AppendLine("    Dante HC name              [" + DanteHcName + "]");
            stringBuilder.AppendLine("    Location                   [" + Location + "]");
            stringBuilder.AppendLine("    Dual Domain Channel Count  [" + DualDomainChannelCount + "]");
            stringBuilder.AppendLine("    Dual Domain Channel Offset [" + DualDomainChannelOffset + "]");
            stringBuilder.AppendLine("    Dante HC has SRC           [" + HasSampleRateConverter + "]");
            return stringBuilder.ToString();
        }
    }
}
