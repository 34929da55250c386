/*
 * Extension helpers that relate solo feed settings to buses. One tests whether a feed setting
 * targets a given solo bus instance; the other maps a path's solo feed point to its position
 * relative to the fader.
 */
namespace PRIRORA.NetworkTypes
{
    public static class SoloFeedHelpers
    {
        /// <summary>
        /// Tells whether a feed setting belongs to the given solo bus instance. SoloBusAll matches every
        /// bus.
        /// </summary>
        public static bool FeedsSoloBus(this SoloBusToFeed soloBusToFeed, AssignerRegularity soloBusRegularity, int soloBusRegular)
        {
            bool result = false;
            if (soloBusToFeed == SoloBusToFeed.SoloBusAll)
            {
                result = true;
            }
            else
            {
                // For a specific bus, the regularity picks which pair of settings is compared, and
                // the regular must be 1 or 2; any other regularity or regular yields false. For
                // example, SoloBus2 with PerSoloBus and 2 is true, but SoloBus2 with PerAflBus and
                // 2 is false.
                if (soloBusRegularity == AssignerRegularity.PerSoloBus)
                {
                    result = (soloBusToFeed == SoloBusToFeed.SoloBus1 && soloBusRegular == 1) ||
                             (soloBusToFeed == SoloBusToFeed.SoloBus2 && soloBusRegular == 2);
                }
                else if (soloBusRegularity == AssignerRegularity.PerAflBus)
                {
                    result = (soloBusToFeed == SoloBusToFeed.AflBus1 && soloBusRegular == 1) ||
                             (soloBusToFeed == SoloBusToFeed.AflBus2 && soloBusRegular == 2);
                }
                else if (soloBusRegularity == AssignerRegularity.PerPflBus)
                {
                    result = (soloBusToFeed == SoloBusToFeed.PflBus1 && soloBusRegular == 1) ||
                             (soloBusToFeed == SoloBusToFeed.PflBus2 && soloBusRegular == 2);
                }
            }

            return result;
        }

        public static BusFeedRelativeToFader SoloFeedPointRelativeToFader(this PathMainSoloFeedPoint pathMainSoloFeedPoint)
        {
            BusFeedRelativeToFader result;
            switch (pathMainSoloFeedPoint)
            {
                case PathMainSoloFeedPoint.PreFader:
                    result = BusFeedRelativeToFader.BeforeFader;
                    break;
                // Both PostAll and PreToneTbInject count as after the fader.
                case PathMainSoloFeedPoint.PostAll:
                case PathMainSoloFeedPoint.PreToneTbInject:
                    result = BusFeedRelativeToFader.AfterFader;
                    break;
                // UseBusDefault and any unlisted value both give Unknown, so callers must handle
                // Unknown.
                case PathMainSoloFeedPoint.UseBusDefault:
                    result = BusFeedRelativeToFader.Unknown;
                    break;
                default:
                    result = BusFeedRelativeToFader.Unknown;
                    break;
            }

            return result;
        }
    }

}
