/*
 * Lists the three configured DAW instances and converts one to its regular number, which is just
 * the enum's underlying integer value.
 */
using System.Collections.Generic;

namespace PRIRORA.NetworkTypes
{
   public static class ConfiguredDawInstanceEx
   {
      public static readonly IReadOnlyCollection<ConfiguredDawInstance> AllValidDawInstances = new ConfiguredDawInstance[]
      {
         ConfiguredDawInstance.Daw1,
         ConfiguredDawInstance.Daw2,
         ConfiguredDawInstance.Daw3
      };

      public static int GetDawRegular( this ConfiguredDawInstance cdi )
      {
         return (int)cdi;
      }
   }
}
