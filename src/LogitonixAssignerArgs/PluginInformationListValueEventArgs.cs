namespace PRIRORA.NetworkTypes.LogitonixAssignerArgs
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ProtoBuf;

    using PRIRORA.NetworkTypes.Enums.DawControl;

    /// <summary>
    /// Collection of PluginInformation. This class is used to communicate current plugin registration states.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class PluginInformationListValueEventArgs : ValueEventArgs
    {
        #region ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginInformationListValueEventArgs" /> class.
        /// </summary>
        /// <param name="pluginInfoList">Plugin info list.</param>
        /// <param name="host">Host.</param>
        public PluginInformationListValueEventArgs(
            List<PluginInformation> pluginInfoList,
            PluginHost host)
        {
            // Stores the caller's list, not a copy, so later changes to it show through
            // PluginInfoList.
            this.m_pluginInfoList = pluginInfoList;
            this.m_host = host;
        }

        /// <summary>
        /// Constructor for deserialization.
        /// </summary>
        public PluginInformationListValueEventArgs()
            : this(new List<PluginInformation>(), PluginHost.NotSet)
        {
        }

        #endregion


        #region fields

        /// <summary>
        /// The fields are serialized rather than the properties, so the public view can stay
        /// read-only. PluginInfoList wraps this list and does not copy it.
        /// </summary>
        [DataMember, ProtoMember(1)]
        private List<PluginInformation> m_pluginInfoList;

        /// <summary>
        /// Host is NotSet when the message is built through the parameterless constructor.
        /// </summary>
        [DataMember, ProtoMember(2)]
        private PluginHost m_host;

        #endregion

        #region props

        /// <summary>
        /// Gets the plugin information list.
        /// </summary>
        /// <value>The plugin information list.</value>
        public IReadOnlyList<PluginInformation> PluginInfoList => this.m_pluginInfoList.AsReadOnly();

        /// <summary>
        /// Gets the host.
        /// </summary>
        /// <value>The host.</value>
        public PluginHost Host => this.m_host;

        #endregion
    }
}
