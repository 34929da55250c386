/*
 * Only Internal2 and the Ts300 small screen count as small displays.
 */
namespace PRIRORA.NetworkTypes
{
   public static class ScreenIDHelpers
   {
      public static bool IsSmallDisplay( this ScreenID screenId )
      {
         return screenId == ScreenID.Internal2 || screenId == ScreenID.Ts300SmallScreen;
      }
   }
}
