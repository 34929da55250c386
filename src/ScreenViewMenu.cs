/*
 * Numbers the softkey menu choices of a screen page in two independent enums. The first covers
 * every item across the root menu and the setup, options, file manager and tools pages; the second
 * holds only root items, with labels. Because each is counted separately, the same item has
 * different values, e.g. Channel View is 1 in the first and 0 in the second.
 */
using System.ComponentModel;
using PRIRORA.NetworkTypes.DirectData;

namespace PRIRORA.NetworkTypes
{
    public enum ScreenPageSoftkeyMenuSelection
    {
        /// <summary>
        /// Reset is 0, so a default value means no selection. Later members count up through the
        /// groups in order, e.g. root Setup is 2 and Console Configuration is 9.
        /// </summary>
        ScreenPageResetMenuSelection = 0,

        // menu root items
        ScreenPageMenuRootItemChannelView,
        ScreenPageMenuRootItemSetup,
        ScreenPageMenuRootItemAutomation,
        ScreenPageMenuRootItemOverview,
        ScreenPageMenuRootItemEffects,
        ScreenPageMenuRootItemMatrix,
        ScreenPageMenuRootItemScreenQuery,
        ScreenPageMenuRootItemTools,

        // full setup page
        ScreenPageFullSetupItemConsoleConfiguration,
        ScreenPageFullSetupItemLayerManager,
        ScreenPageFullSetupItemIO,
        ScreenPageFullSetupItemXyRouting,
        ScreenPageFullSetupItemFileManager,

        // full setup options page
        ScreenPageFullSetupOptionsItemConsole,
        ScreenPageFullSetupOptionsItemSystem,
        ScreenPageFullSetupOptionsItemSurface,
        ScreenPageFullSetupOptionsItemUser,
        ScreenPageFullSetupOptionsItemUserKeys,
        ScreenPageFullSetupOptionsItemRemote,
        ScreenPageFullSetupOptionsItemNetwork,
        ScreenPageFullSetupOptionsItemDaw,
        ScreenPageFullSetupOptionsItemExternalControl,

        // full setup file manager page
        ScreenPageFullSetupFileManagerItemPatchManager,    
        ScreenPageFullSetupFileManagerItemPresets,          
        ScreenPageFullSetupFileManagerItemShowfiles,

        // full tools page
        ScreenPageFullToolsItemTalkbackGroups,
        ScreenPageFullToolsItemSignalSwitcher,
        ScreenPageFullToolsItemEventManager,
    }

    // these are the root items in the softkey menu list
    public enum ScreenViewMenuRootItem
    {
        /// <summary>
        /// These root items start at 0 and include ChannelView2, which the selection enum lacks,
        /// while Matrix, Screen Query and Tools appear only there.
        /// </summary>
        [Description("Channel View")]
        ChannelView = 0,
        [Description("Setup")]
        Setup,
        [Description("Automation")]
        Automation,
        [Description("Overview")]
        Overview,
        [Description("Effects")]
        Effects,
        [Description("Channel View 2")]
        ChannelView2,
    }
}
