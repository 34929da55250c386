/*
 * Chooses how a control's value bar is drawn, from its prepare arguments. Invalid output always
 * gives Off. Real-valued controls are mapped by their DisplayAs kind and travel range. Any other
 * control gets Bitfield only when it is shown as a DAW encoder.
 */
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes
{
   public static class BarValueDisplayModeHelpers
   {
      public static BarValueDisplayMode GetBarValueDisplayMode( this PrepareEventArgs prepareArgs )
      {
         if( prepareArgs.OutputValid == OutputValidity.OutputValid )
         {
            if( prepareArgs is RealPrepareEventArgs rpea )
            {
               switch( prepareArgs.DisplayAs )
               {
                  case DisplayAs.DisplayAsGain:
                     // A symmetric travel range fills from the centre: for TravelMin -12 and
                     // TravelMax 12, 12 * -1.0 = -12 matches the minimum. A range of 0 to 12 fills
                     // from the left.
                     if( rpea is not null &&
                         rpea.TravelMin.ApproximatelyEquals( rpea.TravelMax * -1.0 ) )
                     {
                        return BarValueDisplayMode.BarFromCentre;
                     }
                     return BarValueDisplayMode.BarFromLeft;

                  case DisplayAs.DisplayAsCompThreshold:
                     return rpea.TravelInverted ? BarValueDisplayMode.BarFromRight : BarValueDisplayMode.BarFromLeft;

                  case DisplayAs.DisplayAsGateThreshold:
                     // Gate thresholds fill from the right by default, which is the mirror of
                     // compressor thresholds. Inverted travel swaps the side.
                     return rpea.TravelInverted ? BarValueDisplayMode.BarFromLeft : BarValueDisplayMode.BarFromRight;

                  case DisplayAs.DisplayAsReal:
                     return BarValueDisplayMode.BarFromLeft;

                  case DisplayAs.DisplayAsRatio:
                     return BarValueDisplayMode.BarFromLeft;

                  case DisplayAs.DisplayAsDawEncoder:
                     return BarValueDisplayMode.Bitfield;

                  default:
                     return BarValueDisplayMode.SingleDot;
               }
            }

            //none real controls
            if( prepareArgs.DisplayAs == DisplayAs.DisplayAsDawEncoder )
            {
               return BarValueDisplayMode.Bitfield;
            }
         }

         return BarValueDisplayMode.Off;
      }
   }
}
