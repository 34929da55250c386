/*
 * Ranks a redundant unit as main (0) or backup (1).
 */
namespace PRIRORA.NetworkTypes.Redundancy
{
    public enum RedundancyRank
    {
        Main,
        Backup
    }
}
