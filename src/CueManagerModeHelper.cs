/*
 * Maps a CueManagerMode to display text, with wording chosen by the broadcast-family flag.
 * Broadcast shows Concert as "Show" and other families show "Concert". Hybrid and every other
 * value read the same in both families. ToDescription returns one full name, and ToLegends returns
 * labels with the short form first.
 */
namespace PRIRORA.NetworkTypes
{
    public static class CueManagerModeHelper
    {
        /// <summary>
        /// Any mode other than Concert or Hybrid falls to the default branch and reads "Theatre",
        /// including values not named in the switch.
        /// </summary>
        public static string ToDescription(this CueManagerMode cueManagerMode)
        {
            if (Options.Options.IsBroadcastFamily)
            {
                switch (cueManagerMode)
                {
                    case CueManagerMode.Concert:
                        return "Show";
                    case CueManagerMode.Hybrid:
                        return "Hybrid";
                    default:
                        return "Theatre";
                }
            }
            else
            {
                switch (cueManagerMode)
                {
                    case CueManagerMode.Concert:
                        return "Concert";
                    case CueManagerMode.Hybrid:
                        return "Hybrid";
                    default:
                        return "Theatre";
                }
            }
        }

        /// <summary>
        /// Each array holds an abbreviated legend followed by the full word. The broadcast Concert
        /// case is the exception: it has only "Show", so a caller reading a second element must
        /// handle length 1.
        /// </summary>
        public static string[] ToLegends(this CueManagerMode cueManagerMode)
        {
            if (Options.Options.IsBroadcastFamily)
            {
                switch (cueManagerMode)
                {
                    case CueManagerMode.Concert:
                        return new[] { "Show" };
                    case CueManagerMode.Hybrid:
                        return new[] { "Hybr", "Hybrid" };
                    default:
                        return new[] { "Thtr", "Theatre" };
                }
            }
            else {
                switch (cueManagerMode)
                {
                    case CueManagerMode.Concert:
                        return new[] { "Cnrt", "Concert" };
                    case CueManagerMode.Hybrid:
                        return new[] { "Hybr", "Hybrid" };
                    default:
                        return new[] { "Thtr", "Theatre" };
                }
            }

        }
    }
}
