/*
 * For a KVM screen routing function, tells whether the left screen shows Internal1 and whether the
 * right screen shows Internal2, by membership in two fixed sets.
 */
using System.Collections.Generic;

namespace PRIRORA.NetworkTypes
{
   public static class KvmFunctionsExtensions
   {
      private static readonly HashSet<KvmFunctions> s_leftIsInternal1Set = new HashSet<KvmFunctions>
      {
         KvmFunctions.Internal1LeftInternal2Right,
         KvmFunctions.Internal1LeftAuxScreenRight,
         KvmFunctions.Internal1LeftUserPc1WithTouchRight,
         KvmFunctions.Internal1LeftUserPc2WithTouchRight,
         KvmFunctions.Internal1LeftInternal2RightExtPc1
      };

      /// <summary>
      /// A function is in both sets when both screens show internal sources, as with
      /// Internal1LeftInternal2Right. A function missing from a set reads as false.
      /// </summary>
      private static readonly HashSet<KvmFunctions> s_rightIsInternal2Set = new HashSet<KvmFunctions>
      {
         KvmFunctions.Internal1LeftInternal2Right,
         KvmFunctions.UserPc2WithTouchLeftInternal2Right,
         KvmFunctions.AuxScreenLeftInternal2Right,
         KvmFunctions.UserPc1WithTouchLeftInternal2Right,
         KvmFunctions.Internal1LeftInternal2RightExtPc1
      };

      public static bool LeftScreenIsInternal1( this KvmFunctions kvmFunction )
      {
         return s_leftIsInternal1Set.Contains( kvmFunction );
      }

      public static bool RightScreenIsInteral2( this KvmFunctions kvmfunction )
      {
         return s_rightIsInternal2Set.Contains( kvmfunction );
      }
   }
}
