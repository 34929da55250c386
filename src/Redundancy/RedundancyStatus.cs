/*
 * States whether a redundant unit is active (0) or dormant (1).
 */
namespace PRIRORA.NetworkTypes.Redundancy
{
    public enum RedundancyStatus
    {
        Active,
        Dormant
    }
}
