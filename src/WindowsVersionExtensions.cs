/*
 * Maps an OS version to a Windows version. A null version, or any major version other than 10,
 * gives Unknown.
 */
using System;

namespace PRIRORA.NetworkTypes
{
   public static class WindowsVersionExtensions
   {
      public static WindowsVersion GetWindowsVersion( this Version osVersion )
      {
         if( osVersion == null )
         {
            return WindowsVersion.Unknown;
         }
         else if( osVersion.Major == 10 )
         {
            return WindowsVersion.Windows10;
         }

         return WindowsVersion.Unknown;
      }
   }
}
