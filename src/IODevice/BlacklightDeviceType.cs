/*
 * Identifies a Blacklight device type. Value 3 is skipped: Twin is 2, HCExternal is 4, and
 * BlacklightBridge is 8.
 */
namespace PRIRORA.NetworkTypes.IODevice
{
    public enum BlacklightDeviceType
    {
        None,
        Single,
        Twin,
        HCExternal = 4,
        HCInternal,
        HcSrcExternal,
        HcSrcInternal,
        BlacklightBridge = 8,
        XLightBridge,
        BlacklightConcentrator,
        X48XLightConcentrator
    }
}
