/*
 * Maps a redundancy rank to an engine number: Main gives 1, Backup gives 2, and any other value
 * throws ArgumentOutOfRangeException carrying that value.
 */
using System;

namespace PRIRORA.NetworkTypes.Redundancy
{
    public static class RedundancyRankEx
    {
        public static int GetDspEngineNumberFromRank(this RedundancyRank rank)
        {
            switch (rank)
            {
                case RedundancyRank.Main:
                    return 1;
                case RedundancyRank.Backup:
                    return 2;
                default:
                    throw new ArgumentOutOfRangeException(nameof(rank), rank, null);
            }
        }
    }
}
