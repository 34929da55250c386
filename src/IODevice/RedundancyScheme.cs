/*
 * Picks how redundant resources are paired: none, odd/even adjacent, or parallel.
 */
namespace PRIRORA.NetworkTypes.IODevice
{
    public enum RedundancyScheme
    {
        None,
        OddEvenAdjacent,
        Parallel,
    }
}
