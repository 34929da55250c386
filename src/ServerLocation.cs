/*
 * Names every location a server can be, from the audio server to screens, bridges and menus.
 * Values follow declaration order from 0, so AudioServer is the default, and adding a member
 * anywhere but the end renumbers the members after it.
 */
using PRIRORA.NetworkTypes.Enums;

namespace PRIRORA.NetworkTypes
{
    public enum ServerLocation
    {
        AudioServer,
        PreviewServer,
        FrontPanel,
        ControlSurface,
        MetersDisplay,
        OverviewScreen,
        HelpBrowser,
        SmallScreen,
        TestHarness,
        MeterDataManager,
        Standalone,
        OscEndPoint,
        MeterBridge,
        TabletBridge,
        MeterBridgeScreen2,
        MeterBridgeScreen3,
        MeterBridgeScreen4,
        MeterBridgeScreen5,
        MeterBridgeController,
        TinyScreen,
        AutomationMenu,
        EffectsMenu,
        ChannelView1,
        ChannelView2,
        SetupMenu,
        DscopeManager,
        AppManager
    }
}
