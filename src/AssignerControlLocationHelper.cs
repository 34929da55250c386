/*
 * Extension helpers that single out the two channel-view control locations; GetApplicationIndex
 * gives 2 only for ChannelView2 and 1 for every other location, whether it is a channel view or
 * not.
 */
using System.Collections.Generic;

namespace PRIRORA.NetworkTypes
{
    public static class AssignerControlLocationHelper
    {
        /// <summary>
        /// As an iterator it reads the option only when enumerated, and yields an empty sequence
        /// when separate channel views are off.
        /// </summary>
        public static IEnumerable<AssignerControlLocation> GetChannelViewControlLocations()
        {
            if (Options.Options.HasSeparateChannelViews)
            {
                yield return AssignerControlLocation.ChannelView1;
                yield return AssignerControlLocation.ChannelView2;
            }
        }

        public static bool IsAChannelViewLocation(this AssignerControlLocation location)
        {
            return location == AssignerControlLocation.ChannelView1 || location == AssignerControlLocation.ChannelView2;
        }

        public static int GetApplicationIndex(this AssignerControlLocation location)
        {
            return location == AssignerControlLocation.ChannelView2
                ? 2
                : 1;
        }
    }
}
