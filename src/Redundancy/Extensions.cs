/*
 * Converts between RedundancyStatus and a bool. Only Active counts as true and false maps back to
 * Dormant, so every other status comes back as Dormant after a round trip.
 */
namespace PRIRORA.NetworkTypes.Redundancy
{
    public static class Extensions
    {
        public static bool IsActive(this RedundancyStatus redundancyStatus)
        {
            return redundancyStatus == RedundancyStatus.Active;
        }

        public static RedundancyStatus ToRedundancyStatus(this bool isActive)
        {
            return isActive ? RedundancyStatus.Active : RedundancyStatus.Dormant;
        }
    }
}
