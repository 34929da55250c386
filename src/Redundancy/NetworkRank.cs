/*
 * Ranks a network as primary (0) or secondary (1).
 */
namespace PRIRORA.NetworkTypes.Redundancy
{
    public enum NetworkRank
    {
        Primary,
        Secondary
    }
}
