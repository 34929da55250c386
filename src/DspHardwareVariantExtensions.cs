/*
 * Groups DSP hardware variants into the T80, TE2, T25 and TE1 platform names. Each test is a plain
 * equality check against fixed variant values.
 */
namespace PRIRORA.NetworkTypes
{
   public static class DspHardwareVariantExtensions
   {
      /// <summary>
      /// DUA
      /// </summary>
      public static bool IsT80( this DspHardwareVariant hv )
      {
         return hv == DspHardwareVariant.DualIntelXeonE52680V2;
      }

      /// <summary>
      /// Gold
      /// </summary>
      public static bool IsTE2( this DspHardwareVariant hv )
      {
         return hv == DspHardwareVariant.SingleIntelXeonGold6230R;
      }

      /// <summary>
      /// Mono Blue
      /// </summary>
      public static bool IsT25( this DspHardwareVariant hv )
      {
         // T25 matches two variants: the same processor with or without the X10SRWF motherboard
         // suffix.
         return hv == DspHardwareVariant.SingleIntelXeonE52618LV4 || hv == DspHardwareVariant.SingleIntelXeonE52618LV4_MoboX10SRWF;
      }

      /// <summary>
      /// Silver
      /// </summary>
      public static bool IsTE1( this DspHardwareVariant hv )
      {
         return hv == DspHardwareVariant.SingleIntelXeonSilver4210R;
      }
   }
}
