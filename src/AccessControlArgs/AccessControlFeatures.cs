/*
 * Holds the fixed table of access-controlled features, with their display names and table order,
 * and the built-in feature maps for each named access level. The static constructor fills an
 * all-true admin map and an all-false map from every value of AccessControlledFeature. The default
 * level reuses the admin map and the operator level reuses the all-false map, while the
 * senior-operator map is a literal. GetAccessLevelFeatures picks one of these maps by level name.
 * GetAccessControlledFeature turns a display name back into a feature by searching the ordered
 * list built by GetProductFeatureList.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace PRIRORA.NetworkTypes.AccessControlArgs
{
    /// <summary>
    /// Every member is static, and the maps it hands out are the shared static instances rather
    /// than copies, so a caller that writes to one changes it for all later callers.
    /// </summary>
    public sealed class AccessControlFeatures
    {
        /// <summary>
        /// Expression-bodied, so the Guid is parsed from the string again on each read, and every
        /// read yields an equal value.
        /// </summary>
        public static System.Guid AdminId =>
            new Guid("{ 0xbea1966b, 0x158f, 0x479d, { 0xa4, 0x3b, 0xdb, 0x8d, 0x35, 0x91, 0xe1, 0x17 } }");

        public static System.Guid DefaultId =>
            new Guid("{ 0xfe36f32d, 0x98be, 0x4141, { 0x8f, 0xef, 0xcc, 0x66, 0x49, 0x1, 0xbd, 0xde } }");

        /// <summary>
        /// These level names are matched exactly and case-sensitively by GetAccessLevelFeatures;
        /// note the space inside "Senior Operator".
        /// </summary>
        public const string Admin = @"Admin";
        public const string Default = @"Default";
        public const string SeniorOperator = @"Senior Operator";
        public const string Operator = @"Operator";

        /// <summary>
        /// Gives the display name for each feature. GetProductFeatureList indexes this map for
        /// every entry of s_featureOrder, so a feature added to the order without a name here makes
        /// that call throw KeyNotFoundException. GetAccessControlledFeature also searches these
        /// names and returns only the first match, so they must stay distinct.
        /// </summary>
        private static readonly IDictionary<AccessControlledFeature, string> s_allAccessControllableFeatures =
            new Dictionary<AccessControlledFeature, string>
            {
                { AccessControlledFeature.ConfigLoadExport, "Config Import/Export" },
                { AccessControlledFeature.ConsoleConfiguration, @"Console Configuration" },
                { AccessControlledFeature.EventManager, @"Event Manager" },
                { AccessControlledFeature.IoManagement, @"IO Management" },
                { AccessControlledFeature.IoSetup, @"IO Setup" },
                { AccessControlledFeature.LoadWithoutExternalRoutes, "Load Without External Routes" },
                { AccessControlledFeature.LoadWithOwnershipOverride, "Load With Ownership Override" },
                { AccessControlledFeature.MeterBridgeConfig, @"Meter Bridge Config" },
                { AccessControlledFeature.MonitorSetup, @"Monitoring" },
                { AccessControlledFeature.OptionsDanteDomainManagerConfig, @"Options - Dante Domain Manager Config" },
                { AccessControlledFeature.OptionsDormantSurfaceModeConfig, @"Options - Dormant Surface Mode Config" },
                { AccessControlledFeature.OptionsHcCardConfig, @"Options - HC Card Config" },
                { AccessControlledFeature.OptionsNetworkIpSetup, @"Service - Network IP Setup" },
                { AccessControlledFeature.OptionsPa, @"Options - PA" },
                { AccessControlledFeature.PatchRouting, @"Patch Manager" },
                { AccessControlledFeature.PowerOff, @"Power Off" },
                {
                    AccessControlledFeature.RemoteWithoutDiscoverySettings,
                    @"Options - Remote without discovery settings"
                },
                { AccessControlledFeature.RoutingAccess, @"Routing Access" },
                { AccessControlledFeature.RoutingPhysicalView, @"Routing Physical View" },
                { AccessControlledFeature.ServicePages, @"Service Pages" },
                { AccessControlledFeature.SystemTime, @"System Time Update" },
                { AccessControlledFeature.SystemModelId, @"System - Console Model" },
                { AccessControlledFeature.SystemSampleRate, @"System - Sample Rate" },
                { AccessControlledFeature.TemplateManagerMode, @"Template Manager Mode" },
                { AccessControlledFeature.EventFileManager, @"Event File Manager" },
            };

        //  The following defines the order in which features appear in different tables
        private static readonly AccessControlledFeature[] s_featureOrder =
            {
                AccessControlledFeature.TemplateManagerMode,
                AccessControlledFeature.RoutingPhysicalView,
                AccessControlledFeature.RoutingAccess,
                AccessControlledFeature.SystemTime,
                AccessControlledFeature.OptionsNetworkIpSetup,
                AccessControlledFeature.RemoteWithoutDiscoverySettings,
                AccessControlledFeature.OptionsDormantSurfaceModeConfig,
                AccessControlledFeature.OptionsHcCardConfig,
                AccessControlledFeature.ConsoleConfiguration,
                AccessControlledFeature.IoSetup,
                AccessControlledFeature.IoManagement,
                AccessControlledFeature.ConfigLoadExport,
                AccessControlledFeature.OptionsPa,
                AccessControlledFeature.ServicePages,
                AccessControlledFeature.PowerOff,
                AccessControlledFeature.EventManager,
                AccessControlledFeature.EventFileManager,
                AccessControlledFeature.MeterBridgeConfig,
                AccessControlledFeature.MonitorSetup,
                AccessControlledFeature.LoadWithoutExternalRoutes,
                AccessControlledFeature.LoadWithOwnershipOverride,
                AccessControlledFeature.PatchRouting,
                AccessControlledFeature.OptionsDanteDomainManagerConfig,
                AccessControlledFeature.SystemModelId,
                AccessControlledFeature.SystemSampleRate,
            };

        /// <summary>
        /// Literal map for the Senior Operator level: of its 25 entries only RoutingAccess,
        /// ConsoleConfiguration, LoadWithoutExternalRoutes and LoadWithOwnershipOverride are true.
        /// Unlike the admin and all-false maps it is not built from the enum, so a feature left out
        /// of this list has no entry here.
        /// </summary>
        private static readonly Dictionary<AccessControlledFeature, bool> s_seniorOperatorLevelFeatures =
            new Dictionary<AccessControlledFeature, bool>
            {
                { AccessControlledFeature.TemplateManagerMode, false },
                { AccessControlledFeature.RoutingPhysicalView, false },
                { AccessControlledFeature.RoutingAccess, true },
                { AccessControlledFeature.SystemTime, false },
                { AccessControlledFeature.OptionsNetworkIpSetup, false },
                { AccessControlledFeature.RemoteWithoutDiscoverySettings, false },
                { AccessControlledFeature.OptionsDormantSurfaceModeConfig, false },
                { AccessControlledFeature.ConsoleConfiguration, true },
                { AccessControlledFeature.IoManagement, false },
                { AccessControlledFeature.ConfigLoadExport, false },
                { AccessControlledFeature.OptionsPa, false },
                { AccessControlledFeature.ServicePages, false },
                { AccessControlledFeature.EventManager, false },
                { AccessControlledFeature.EventFileManager, false },
                { AccessControlledFeature.MeterBridgeConfig, false },
                { AccessControlledFeature.MonitorSetup, false },
                { AccessControlledFeature.LoadWithoutExternalRoutes, true },
                { AccessControlledFeature.LoadWithOwnershipOverride, true },
                { AccessControlledFeature.PatchRouting, false },
                { AccessControlledFeature.OptionsDanteDomainManagerConfig, false },
                { AccessControlledFeature.IoSetup, false },
                { AccessControlledFeature.PowerOff, false },
                { AccessControlledFeature.OptionsHcCardConfig, false },
                { AccessControlledFeature.SystemModelId, false },
                { AccessControlledFeature.SystemSampleRate, false },
            };

        /// <summary>
        /// Static field initializers above run before this body, so s_featureOrder and the two
        /// literal dictionaries already exist. The four fields declared below have no initializers
        /// and get their values only here.
        /// </summary>
        static AccessControlFeatures()
        {
            s_allAccessControlFeaturesDisabled = new Dictionary<AccessControlledFeature, bool>();
            s_adminLevelFeatures = new Dictionary<AccessControlledFeature, bool>();

            // Enum.GetValues covers every declared member, so these two maps stay complete even
            // for features absent from the name table or from s_featureOrder.
            foreach (AccessControlledFeature feature in Enum.GetValues(typeof(AccessControlledFeature)))
            {
                s_allAccessControlFeaturesDisabled.Add(feature, false);
                s_adminLevelFeatures.Add(feature, true);
            }

            // Assigns references, not copies. Default and Admin share one all-true dictionary, and
            // Operator shares the all-false dictionary that AllAccessLevelFeatures and unknown
            // level names also return.
            s_defaultLevelFeatures = s_adminLevelFeatures;
            s_operatorLevelFeatures = s_allAccessControlFeaturesDisabled;
        }

        private static readonly Dictionary<AccessControlledFeature, bool> s_allAccessControlFeaturesDisabled;
        private static readonly Dictionary<AccessControlledFeature, bool> s_adminLevelFeatures;
        private static readonly Dictionary<AccessControlledFeature, bool> s_defaultLevelFeatures;
        private static readonly Dictionary<AccessControlledFeature, bool> s_operatorLevelFeatures;

        /// <summary>
        /// Chooses a map by exact, case-sensitive comparison with the level-name constants.
        /// Anything else, including null or "admin" in lower case, falls to the all-false map.
        /// Example: "Senior Operator" returns the literal map, where RoutingAccess is true and
        /// PowerOff is false.
        /// </summary>
        public static IDictionary<AccessControlledFeature, bool> GetAccessLevelFeatures(string accessName)
        {
            switch (accessName)
            {
                case Admin:
                    return s_adminLevelFeatures;
                case Default:
                    return s_defaultLevelFeatures;
                case SeniorOperator:
                    return s_seniorOperatorLevelFeatures;
                case Operator:
                    return s_operatorLevelFeatures;
                default:
                    return s_allAccessControlFeaturesDisabled;
            }
        }

        /// <summary>
        /// Despite the name, returns the dictionary in which every feature is false.
        /// </summary>
        public static IDictionary<AccessControlledFeature, bool> AllAccessLevelFeatures =>
            s_allAccessControlFeaturesDisabled;

        /// <summary>
        /// Builds a new dictionary on each call, inserting the features in s_featureOrder order
        /// with their display names from s_allAccessControllableFeatures.
        /// </summary>
        public static IDictionary<AccessControlledFeature, string> GetProductFeatureList()
        {
            return s_featureOrder.ToDictionary(feature => feature, feature => s_allAccessControllableFeatures[feature]);
        }

        /// <summary>
        /// Reverse lookup from display name to feature, by a linear, ordinal (case-sensitive)
        /// search of GetProductFeatureList, which is rebuilt on every call. Example: "Patch
        /// Manager" sets PatchRouting and returns true, while "patch manager" or null finds no
        /// match and returns false.
        /// </summary>
        public static bool GetAccessControlledFeature(string feature,
            [NotNull] out AccessControlledFeature accessControlledFeature)
        {
            // The out parameter must be assigned on every path, so it starts as ConfigLoadExport.
            // Callers must check the return value, because a false result still leaves this
            // placeholder.
            accessControlledFeature = AccessControlledFeature.ConfigLoadExport;

            foreach (KeyValuePair<AccessControlledFeature, string> featureKeyValuePair in GetProductFeatureList())
            {
                if (featureKeyValuePair.Value.Equals(feature, StringComparison.Ordinal))
                {
                    accessControlledFeature = featureKeyValuePair.Key;
                    return true;
                }
            }

            return false;
        }
    }
}
