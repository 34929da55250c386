/*
 * Byte-sized bit flags that combine, e.g. UserPc1 | Aux is 10. Internal3 is marked so that any use
 * of it is a compile error.
 */
using System;

namespace PRIRORA.NetworkTypes.Enums
{
    [Flags]
    public enum KvmDisplayConnections : byte
    {
        [Obsolete("KVM hardware does not report the connection status of the secondary screen correctly.", true)]
        Internal3 = 1,

        UserPc1 = 2,

        UserPc2 = 4,

        Aux = 8
    }
}
