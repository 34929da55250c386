/*
 * Sorts BlacklightPortMode values into bridge, concentrator and physical-port groups, and maps
 * each usable mode to the PhysicalPortMode its port runs in.
 */
using System;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes.IODevice
{
    public static class BlacklightPortModeExtensiosns
    {
        public static bool IsBridgeMode(this BlacklightPortMode mode)
        {
            return mode == BlacklightPortMode.BlacklightBridge || mode == BlacklightPortMode.XLightBridge;            
        }
        
        public static bool IsConcentratorMode(this BlacklightPortMode mode)
        {
            return mode == BlacklightPortMode.Concentrator;
        }

        /// <summary>
        /// Concentrator counts as a physical Blacklight mode alongside BlacklightBridge, so this
        /// check and IsBridgeMode overlap only on BlacklightBridge.
        /// </summary>
        public static bool IsPhysicalBlacklightMode(this BlacklightPortMode mode)
        {
            return mode == BlacklightPortMode.Concentrator || mode == BlacklightPortMode.BlacklightBridge;
        }

        public static bool IsPhysicalXLightMode(this BlacklightPortMode mode)
        {
            return mode == BlacklightPortMode.XLightBridge;
        }

        /// <summary>
        /// Concentrator and BlacklightBridge give Blacklight, and XLightBridge gives XLight; None,
        /// or any other value, reaches the ArgumentException if execution gets past the assert.
        /// </summary>
        public static PhysicalPortMode GetPhysicalPortMode(this BlacklightPortMode blacklightPortMode)
        {
            PriroraAssert.Assert(blacklightPortMode != BlacklightPortMode.None);

            if (IsPhysicalBlacklightMode(blacklightPortMode))
                return PhysicalPortMode.Blacklight;

            if (IsPhysicalXLightMode(blacklightPortMode))
                return PhysicalPortMode.XLight;

            throw new ArgumentException($"We don't currently handle enum value BlacklightPortMode.{blacklightPortMode}");
        }
    }
}
