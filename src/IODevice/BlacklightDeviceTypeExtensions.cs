/*
 * Translates a BlacklightDeviceType into the port mode it implies, a display label and a few
 * yes/no groupings, each by a plain switch with a fallback for values not listed. The display
 * label also depends on the product family read from Options.Options, so the same type can show
 * different text under different configurations. IsBridgeDeviceType picks the same two types that
 * GetBlacklightPortMode maps to bridge modes, so it agrees with calling IsBridgeMode on the mapped
 * mode.
 */
namespace PRIRORA.NetworkTypes.IODevice
{
    public static class BlacklightDeviceTypeExtensions
    {
        public static BlacklightPortMode GetBlacklightPortMode(this BlacklightDeviceType blacklightDeviceType)
        {
            switch (blacklightDeviceType)
            {
                // Both concentrator device types share one port mode; any type not listed here,
                // such as the HC card types, maps to BlacklightPortMode.None.
                case BlacklightDeviceType.BlacklightConcentrator:
                case BlacklightDeviceType.X48XLightConcentrator:
                    return BlacklightPortMode.Concentrator;
                case BlacklightDeviceType.BlacklightBridge:
                    return BlacklightPortMode.BlacklightBridge;
                case BlacklightDeviceType.XLightBridge:
                    return BlacklightPortMode.XLightBridge;
                default:
                    return BlacklightPortMode.None;
            }
        }

        public static string GetDeviceTypeDisplayString(this BlacklightDeviceType type)
        {
            // The live family is tested first, so if both family flags were true the live labels
            // win; with neither set the fixed fallback string is returned.
            if (Options.Options.IsLiveFamily)
                return GetLiveDisplayString(type);

            if (Options.Options.IsBroadcastFamily)
                return GetBroadcastDisplayString(type);

            return "??BL Device??";
        }

        private static string GetLiveDisplayString(BlacklightDeviceType type)
        {
            switch (type)
            {
                // The two concentrator types also share one label, matching how
                // GetBlacklightPortMode merges them.
                case BlacklightDeviceType.BlacklightConcentrator:
                case BlacklightDeviceType.X48XLightConcentrator:
                    return "BLII Concentrator";
                case BlacklightDeviceType.BlacklightBridge:
                    return "Net I/O BLII Bridge";
                case BlacklightDeviceType.XLightBridge:
                    return "X-Light Bridge";
                default:
                    return "Device Unknown";
            }
        }

        private static string GetBroadcastDisplayString(BlacklightDeviceType type)
        {
            switch (type)
            {
                // The broadcast labels cover a different set of types from the live ones: the
                // Blacklight and X-Light types fall to "Unknown" here, while None gets its own
                // label rather than falling through.
                case BlacklightDeviceType.HcSrcExternal:
                case BlacklightDeviceType.HcSrcInternal:
                    return "HC SRC";
                case BlacklightDeviceType.HCExternal:
                case BlacklightDeviceType.HCInternal:
                    return "Dante HC";
                case BlacklightDeviceType.None:
                    return "HC LINK";
                default:
                    return "Unknown";
            }
        }

        public static bool DeviceIsDanteHcCard(this BlacklightDeviceType type)
        {
            switch (type)
            {
                // True for all four HC types, internal and external, with or without SRC;
                // DeviceIsInternalDanteHcCard narrows this to the two internal ones.
                case BlacklightDeviceType.HCExternal:
                case BlacklightDeviceType.HCInternal:
                case BlacklightDeviceType.HcSrcExternal:
                case BlacklightDeviceType.HcSrcInternal:
                    return true;
                default:
                    return false;
            }
        }

        public static bool DeviceIsInternalDanteHcCard(this BlacklightDeviceType type)
        {
            switch (type)
            {
                case BlacklightDeviceType.HCInternal:
                case BlacklightDeviceType.HcSrcInternal:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsBridgeDeviceType(this BlacklightDeviceType blacklightDeviceType)
        {
            switch (blacklightDeviceType)
            {
                case BlacklightDeviceType.BlacklightBridge:
                case BlacklightDeviceType.XLightBridge:
                    return true;
                default:
                    return false;
            }
        }
    }
}
