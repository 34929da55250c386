/*
 * Routing operation flags, each on its own bit, so they can be combined.
 */
using System;

namespace PRIRORA.NetworkTypes.RoutingAssignerArgs
{
    [Flags]
    public enum Operations
    {
        None = 0,
        Make = 0x01,
        Replace = 0x02,
        Unmake = 0x04,
        All = 0x08
    }
}
