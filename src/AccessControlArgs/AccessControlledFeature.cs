/*
 * Lists the console features that access control can gate. Each member fixes the text
 * XmlSerializer reads and writes for it, so saved XML does not depend on the member names.
 */
using System.Xml.Serialization;

namespace PRIRORA.NetworkTypes.AccessControlArgs
{
    /// <summary>
    /// Integer values are implicit and follow declaration order from 0; only the XML text is pinned
    /// by the attributes.
    /// </summary>
    public enum AccessControlledFeature
    {
        [XmlEnum("TemplateManagerMode")] TemplateManagerMode,
        [XmlEnum("RoutingPhysicalView")] RoutingPhysicalView,
        [XmlEnum("RoutingAccess")] RoutingAccess,
        [XmlEnum("SystemTime")] SystemTime,
        [XmlEnum("OptionsNetworkIpSetup")] OptionsNetworkIpSetup,
        [XmlEnum("RemoteWithoutDiscoverySettings")]
        RemoteWithoutDiscoverySettings,
        [XmlEnum("ConsoleConfiguration")] ConsoleConfiguration,
        [XmlEnum("IoManagement")] IoManagement,
        [XmlEnum("ConfigLoadExport")] ConfigLoadExport,
        [XmlEnum("OptionsPa")] OptionsPa,
        [XmlEnum("ServicePages")] ServicePages,
        [XmlEnum("EventManager")] EventManager,
        [XmlEnum("MeterBridgeConfig")] MeterBridgeConfig,
        [XmlEnum("MonitorSetup")] MonitorSetup,
        [XmlEnum("LoadWithoutExternalRoutes")] LoadWithoutExternalRoutes,
        /// <summary>
        /// The XML text differs from the member name here. PatchRouting is written and read as
        /// LoadRecallableRouting, so renaming the member is harmless, but editing the string stops
        /// it matching XML that is already saved.
        /// </summary>
        [XmlEnum("LoadRecallableRouting")] PatchRouting,
        [XmlEnum("OptionsDormantSurfaceModeConfig")]
        OptionsDormantSurfaceModeConfig,
        [XmlEnum("OptionsDanteDomainManagerConfig")]
        OptionsDanteDomainManagerConfig,
        [XmlEnum("LoadWithOwnershipOverride")] LoadWithOwnershipOverride,
        [XmlEnum("IoSetup")] IoSetup,
        [XmlEnum("PowerOff")] PowerOff,
        [XmlEnum("OptionsHcCardConfig")] OptionsHcCardConfig,
        [XmlEnum("SystemSampleRate")] SystemSampleRate,
        [XmlEnum("SystemModelId")] SystemModelId,
        [XmlEnum("EventFileManager")] EventFileManager,
    }
}
