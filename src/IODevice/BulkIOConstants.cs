/*
 * Holds limits for bulk I/O; eight MADI ports per Blacklight port equal two full four-port MADI
 * cards.
 */
namespace PRIRORA.NetworkTypes.IODevice
{
    public static class BulkIOConstants
    {
        public const int MaxPortsPerMadiCard = 4;

        public const int MaxMadiPortsPerBlacklightPort = 8;
    }
}
