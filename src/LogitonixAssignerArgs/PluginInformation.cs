namespace PRIRORA.NetworkTypes.LogitonixAssignerArgs
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ProtoBuf;

    using PRIRORA.NetworkTypes.Enums.DawControl;

    /// <summary>
    /// Contains all information from the DAW plugin which are used to instantiate UI elements.
    /// </summary>
    [ProtoContract]
    [DataContract]
    public class PluginInformation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PluginInformation" /> class.
        /// </summary>
        /// <param name="pluginRegularity">Plugin Regularity.</param>
        /// <param name="pluginRegular">Plugin Regular.</param>
        /// <param name="trackName">Track name.</param>
        /// <param name="pluginSlot">DAW slot, with 0 as both indicating that no daw slot could be identified. If the
        /// plugin is not on a slot, see dawTrackIndex.</param>
        /// <param name="dawTrackIndex">DAW track index, or 0 if unable to be identified.</param>
        public PluginInformation(AssignerRegularity pluginRegularity, int pluginRegular, string trackName, int pluginSlot, int dawTrackIndex)
        {
            this.PluginRegularity = pluginRegularity;
            this.PluginRegular = pluginRegular;
            this.TrackName = trackName;
            this.PluginSlot = pluginSlot;
            this.DawTrackIndex = dawTrackIndex;
        }

        /// <summary>
        /// DawTrackIndex is left at 0 here, so DisplayIndex falls back to PluginSlot.
        /// </summary>
        public PluginInformation(RegularAndRegularity pluginRegularAndRegularity, string trackName, int pluginSlot)
        {
            this.PluginRegularity = pluginRegularAndRegularity.Regularity;
            this.PluginRegular = pluginRegularAndRegularity.Regular;
            this.TrackName = trackName;
            this.PluginSlot = pluginSlot;
        }

        public PluginInformation()
        {
        }

        /// <summary>
        /// Setters are private, so values come only from the constructors or from deserialization.
        /// </summary>
        [DataMember, ProtoMember(1)]
        public AssignerRegularity PluginRegularity { get; private set; }

        /// <summary>
        /// Gets the plugin regular.
        /// </summary>
        /// <value>The plugin regular.</value>
        [DataMember, ProtoMember(2)]
        public int PluginRegular { get; private set; }

        [DataMember, ProtoMember(3)]
        public string TrackName { get; private set; }

        [DataMember, ProtoMember(4)]
        public int PluginSlot { get; private set; }

        [DataMember, ProtoMember(5)]
        public int DawTrackIndex { get; private set; }

        /// <summary>
        /// The track index wins when it is positive. DawTrackIndex 5 with PluginSlot 2 gives 5, and
        /// DawTrackIndex 0 with PluginSlot 2 gives 2.
        /// </summary>
        public int DisplayIndex => DawTrackIndex > 0 ? DawTrackIndex : PluginSlot;

        /// <summary>
        /// Compares all five fields, using object.Equals for TrackName so two nulls match.
        /// Differing runtime types never match.
        /// </summary>
        public bool Equals(PluginInformation other)
        {
            if (other is null) {
                return false;
            }

            if (other.GetType() != this.GetType()) {
                return false;
            }

            if (this.PluginRegularity.Equals(other.PluginRegularity)
                && this.PluginRegular.Equals(other.PluginRegular)
                && object.Equals(this.TrackName, other.TrackName)
                && this.PluginSlot.Equals(other.PluginSlot)
                && this.DawTrackIndex.Equals(other.DawTrackIndex)) {
                return true;
            }

            return false;
        }

        public override bool Equals(object obj)
        {
            // Anything that is not a PluginInformation becomes null and compares false.
            return ReferenceEquals(obj, this) || this.Equals(obj as PluginInformation);
        }

        public override int GetHashCode()
        {
            // A null TrackName contributes 0.
            var nameHash = this.TrackName == null ? 0 : this.TrackName.GetHashCode();
            var value = ((int)this.PluginRegularity << 20) + (this.PluginRegular << 10) + this.PluginSlot + this.DawTrackIndex;
            return value ^ nameHash;
        }

        /// <summary>
        /// Leaves out DawTrackIndex.
        /// </summary>
        public override string ToString() => $"[{this.PluginRegularity} {this.PluginRegular} '{this.TrackName}' {this.PluginSlot}]";
    }

    public static class PluginInformationEx
    {
        /// <summary>
        /// Carries only the regularity and the regular. Track name, slot and track index are
        /// dropped.
        /// </summary>
        public static RegularityRegularValueEventArgs GetValueEventArgs(this PluginInformation info)
            => new RegularityRegularValueEventArgs(info.PluginRegularity, info.PluginRegular);

        /// <summary>
        /// Keeps the order and count of the input list.
        /// </summary>
        public static List<RegularityRegularValueEventArgs> GetValueEventArgsList(this List<PluginInformation> infos) =>
            infos.ConvertAll(i => i.GetValueEventArgs());

        /// <summary>
        /// Uses DisplayIndex, e.g. "[Drums 3]".
        /// </summary>
        public static string GetNameAndPosStr(this PluginInformation info) => $"[{info.TrackName} {info.DisplayIndex}]";
    }
}
