/*
 * Classifies screen-view menu root items: it tells whether an item is a channel view and maps each
 * known item to its server location.
 */
using System.Collections.Generic;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes
{
   public static class ScreenViewMenuRootItemHelpers
   {
      /// <summary>
      /// Two channel views are recognised. Any other item reads as false.
      /// </summary>
      private static readonly HashSet<ScreenViewMenuRootItem> s_screenViewChannelViews =
         new HashSet<ScreenViewMenuRootItem>
         {
            ScreenViewMenuRootItem.ChannelView,
            ScreenViewMenuRootItem.ChannelView2
         };

      public static bool IsAChannelView( this ScreenViewMenuRootItem screenViewMenuRootItem )
      {
         return s_screenViewChannelViews.Contains( screenViewMenuRootItem );
      }

      public static ServerLocation ToServerLocation( this ScreenViewMenuRootItem screenViewMenuRootItem )
      {
         switch( screenViewMenuRootItem )
         {
            // Each channel view maps to its own numbered server location.
            case ScreenViewMenuRootItem.ChannelView:                return ServerLocation.ChannelView1;
            case ScreenViewMenuRootItem.ChannelView2:               return ServerLocation.ChannelView2;
            case ScreenViewMenuRootItem.Setup:                      return ServerLocation.SetupMenu;
            case ScreenViewMenuRootItem.Automation:                 return ServerLocation.AutomationMenu;
            case ScreenViewMenuRootItem.Overview:                   return ServerLocation.OverviewScreen;
            case ScreenViewMenuRootItem.Effects:                    return ServerLocation.EffectsMenu;

            // An item with no mapping trips the assertion and then falls back to Standalone.
            default:
               PriroraAssert.Assert( false, "ScreenViewMenuItemHelpers.ToServerLocation: no known location for " + screenViewMenuRootItem.ToString() );
               return ServerLocation.Standalone;
         }
      }
   }
}
