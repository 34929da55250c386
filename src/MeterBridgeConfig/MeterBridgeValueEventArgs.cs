/*
 * Wraps a whole meter bridge configuration, or a single bay configuration, as an event payload.
 * Each has a parameterless constructor for deserializers that leaves its payload null.
 */
namespace PRIRORA.NetworkTypes.MeterBridgeConfig
{
    using System.Runtime.Serialization;

    using ProtoBuf;

    [DataContract]
    [ProtoContract]
    public class MbConfigValueEventArgs : ValueEventArgs
    {
        public MbConfigValueEventArgs() { }

        /// <summary>
        /// The configuration is stored by reference, not copied.
        /// </summary>
        public MbConfigValueEventArgs(MeterBridgeConfiguration config) =>
            this.MeterConfig = config;

        [DataMember, ProtoMember(1)]
        public MeterBridgeConfiguration MeterConfig { get; set; }
    }

    [DataContract]
    [ProtoContract]
    public class MbBayConfigValueEventArgs : ValueEventArgs
    {
        public MbBayConfigValueEventArgs() { }

        public MbBayConfigValueEventArgs(BayConfig config) =>
            this.BayConfig = config;

        [DataMember, ProtoMember(1)]
        public BayConfig BayConfig { get; set; }
    }
}
