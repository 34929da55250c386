/*
 * Describes one plugin instance: its regularity and regular pair, its host, when it was
 * instantiated, the wrapper it runs in, and its code version. The protobuf field numbers jump from
 * 2 to 4; readers match fields by number, so existing numbers need to stay fixed.
 */
namespace PRIRORA.NetworkTypes.LogitonixAssignerArgs
{
    using System.Runtime.Serialization;

    using ProtoBuf;

    using PRIRORA.NetworkTypes.Enums.DawControl;

    [DataContract]
    [ProtoContract]
    public class PluginInstanceValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Used by serializers; every property keeps its default until filled.
        /// </summary>
        public PluginInstanceValueEventArgs()
        {
        }

        public PluginInstanceValueEventArgs(
            AssignerRegularity regularity,
            int regular,
            PluginHost host,
            long instantiationTime,
            PluginWrapperType wrapperType,
            long codeVersion)
        {
            this.Regularity = regularity;
            this.Regular = regular;
            this.Host = host;
            this.InstantiationTime = instantiationTime;
            this.HostWrapper = wrapperType;
            this.PluginCodeVersion = codeVersion;
        }

        [DataMember, ProtoMember(1)]
        public AssignerRegularity Regularity { get; set; }

        [DataMember, ProtoMember(2)]
        public int Regular { get; set; }

        [DataMember, ProtoMember(4)]
        public PluginHost Host { get; set; }

        [DataMember, ProtoMember(5)]
        public long InstantiationTime { get; set; }

        [DataMember, ProtoMember(6)]
        public PluginWrapperType HostWrapper { get; set; }

        [DataMember, ProtoMember(7)]
        public long PluginCodeVersion { get; set; }

        /// <summary>
        /// Builds a new pair from the two properties on each read, so it always reflects their
        /// current values.
        /// </summary>
        public RegularAndRegularity RegularAndRegularity => new RegularAndRegularity(this.Regularity, this.Regular);

        /// <summary>
        /// Prints every property in the order they are stored, for logging.
        /// </summary>
        public override string ToString() =>
            string.Format(
                "Plugin Instance [Regularity {0}], [Regular {1}], [Host DAW {2}], [Instantiation time {3}] [Wrapper {4}] [Version {5}]",
                this.Regularity,
                this.Regular,
                this.Host,
                this.InstantiationTime,
                this.HostWrapper,
                this.PluginCodeVersion);
    }
}
