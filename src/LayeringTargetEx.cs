/*
 * Converts between layering targets and DAW regular numbers 1 to 3, and lists the DAW targets and
 * all targets. The forward table is the source: the DAW target set and the reverse table are both
 * derived from it when the class initialises. Adding a DAW target therefore needs only one new
 * pair there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes
{
   public static class LayeringTargetEx
   {
      // Maps daw target to daw regular - should be a contiguous range of value - it doesn't
      // matter when reading back - but some doc seems to expect contiguous numbers here.
      static private readonly Dictionary<LayeringTarget, int> s_dawTargetsToRegulars =
         new Dictionary<LayeringTarget, int>
         {
            { LayeringTarget.Daw1, 1 },
            { LayeringTarget.Daw2, 2 },
            { LayeringTarget.Daw3, 3 },
         };

      /// <summary>
      /// Field initializers run in declaration order, so this depends on the forward table being
      /// declared above it.
      /// </summary>
      static private readonly HashSet<LayeringTarget> s_dawTargets =
         s_dawTargetsToRegulars.Keys.ToHashSet();

      static private readonly Dictionary<int, LayeringTarget> s_dawRegularsToDawTargets =
         new Dictionary<int, LayeringTarget>();

      static LayeringTargetEx()
      {
         // The static constructor runs after all field initializers and replaces the empty
         // dictionary with the inverted table, so 2 maps back to Daw2.
         s_dawRegularsToDawTargets = s_dawTargetsToRegulars.MakeReverseLookup( false );
      }

      public static bool IsDawTarget( this LayeringTarget target )
      {
         return s_dawTargets.Contains( target );
      }

      public static int ToDawRegular( this LayeringTarget target )
      {
         if( s_dawTargetsToRegulars.TryGetValue( target, out int retVal ) )
         {
            return retVal;
         }
         else
         {
            throw new InvalidOperationException( $"Bad DAW target {target}" );
         }
      }

      /// <summary>
      /// ToDawRegular throws on a non-DAW target, but an unmatched number here, such as 0 or 4,
      /// gives null.
      /// </summary>
      public static LayeringTarget? DawTargetFromRegular( this int regular )
      {
         if( s_dawRegularsToDawTargets.TryGetValue( regular, out LayeringTarget retVal ) )
         {
            return retVal;
         }
         else
         {
            return null;
         }
      }

      public static IReadOnlyCollection<LayeringTarget> AllDawTargets
      {
         get
         {
            return s_dawTargets.ToList();
         }
      }

      public static IReadOnlyList<LayeringTarget> AllTargets
      {
         get
         {
            return Enum.GetValues( typeof( LayeringTarget ) ).OfType<LayeringTarget>().ToArray();
         }
      }
   }
}
