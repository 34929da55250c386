namespace PRIRORA.NetworkTypes.MeterBridgeConfig
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using ProtoBuf;

    using UtilsLib;

    /// <summary>
    /// Whole configuration of a single iso-MBCS stack
    /// </summary>
    [ProtoContract]
    [DataContract]
    public class MeterBridgeConfiguration : FileSerializableObject<MeterBridgeConfiguration>, IXmlDeserializationCallback, ICloneable
    {
        /// <summary>
        /// Configs loaded with a lower major version have their MeterSlots converted by
        /// UpdateForCurrentVersion.
        /// </summary>
        public const int CurrentMajorVersion = 1;
        public const int CurrentMinorVersion = 0;

        /// <summary>
        /// Both versions stay 0 here, so a config read without version fields counts as old and
        /// gets upgraded.
        /// </summary>
        public MeterBridgeConfiguration()
        {
            this.Bays = Array.Empty<BayConfig>();
        }

        public MeterBridgeConfiguration(BayConfig[] bays, int[] screenRemappingIndices = null)
        {
            this.Bays = bays;
            this.MajorVersion = CurrentMajorVersion;
            this.MinorVersion = CurrentMinorVersion;
            this.ScreenRemappingIndeces = screenRemappingIndices;
        }

        [DataMember]
        [ProtoMember(2)]
        [XmlElement]
        public int MajorVersion { get; set; }

        [DataMember]
        [ProtoMember(3)]
        [XmlElement]
        public int MinorVersion { get; set; }

        /// <summary>
        /// Has no ProtoMember or DataMember, so it is only kept in XML and never sent over the
        /// network.
        /// </summary>
        [XmlElement]
        public int[] ScreenRemappingIndeces { get; set; }

        [ProtoMember(1)]
        [DataMember]
        public BayConfig[] Bays { get; set; }

        public void OnXmlDeserialization(object serializer)
        {
        }

        /// <summary>
        /// Get the remapped bay. If no remapping indices or lengths are mismatched return null.
        /// NOTE: the id of the bay being returned will be set to the input index + 1
        /// e.g. TryGetRemappedBay(2) will return Bay 2, or the remapped bay from the remapping indices, with the bay id set to 3
        /// </summary>
        /// <returns>Bay config if the stored config is valid</returns>
        /// <param name="index">Index of the sought bay</param>
        public BayConfig TryGetRemappedBay(int index, int[] screenRemappingIndices)
        {
            // Entries in screenRemappingIndices are 1-based, and the bay taken is the one at the
            // position holding index + 1. For example, indices {2, 3, 1} with index 0 pick
            // Bays[2]. Null indices give a null length, and indices without index + 1 give no
            // position, so they also return null.
            if (this.Bays.Length != screenRemappingIndices?.Length) {
                return null;
            }

            var position = Array.IndexOf(screenRemappingIndices, index + 1);
            if (position < 0) {
                return null;
            }

            var remappedBay = this.Bays[position];
            // This sets Id on the stored bay itself, not on a copy.
            remappedBay.Id = index + 1;

            return remappedBay;
        }

        public void UpdateForCurrentVersion()
        {
            // Meter slot was remapped to slot config in MBCS 3.3 (old version 0.0).
            // Before that, configs were unversioned.
            if (this.MajorVersion < CurrentMajorVersion) {
                // Bays without MeterSlots (null or empty) are left alone, and null entries stay
                // null in Slots. Clearing MeterSlots stops the old form from being saved again.
                this.Bays.ForEach(bay => {
                    if (bay.MeterSlots == null || bay.MeterSlots.Length == 0) {
                        return;
                    }

                    bay.Slots = bay.MeterSlots.Select(msc => ConvertToSlotConfig(msc)).ToArray();
                    bay.MeterSlots = null;
                });
            }

            // Stamped even when nothing needed converting.
            this.MajorVersion = CurrentMajorVersion;
            this.MinorVersion = CurrentMinorVersion;
        }

        private static SlotConfig ConvertToSlotConfig(MeterSlotConfig msc) =>
            msc == null ? null : new PathMeterSlotConfig(msc.Row, msc.Column, msc.RowSpan, msc.ColumnSpan, msc.SourceRegularity, msc.SourceRegular);

        public MeterBridgeConfiguration GetCopy() => (MeterBridgeConfiguration)this.Clone();

        /// <summary>
        /// The arrays are copied but the BayConfig objects are shared, so editing a bay in the copy
        /// also edits it here.
        /// </summary>
        public object Clone() =>
            new MeterBridgeConfiguration
            {
                MajorVersion = this.MajorVersion,
                MinorVersion = this.MinorVersion,
                ScreenRemappingIndeces = ScreenRemappingIndeces?.ToArray(),
                Bays = Bays?.ToArray(),
            };
    }
}
