namespace PRIRORA.Options
{
    /// <summary>
    /// Product-family and feature flags of the running product. The caller sets them before the
    /// library is first used: some tables read them once, at type initialisation. Live and
    /// broadcast are exclusive, and neither may be set.
    /// </summary>
    public static class Options
    {
        public static bool IsLiveFamily { get; set; }
        public static bool IsBroadcastFamily { get; set; }
        public static bool IsControlRoomCoreFamily { get; set; }
        public static bool HasSeparateChannelViews { get; set; }
        public static bool HasPathLive { get; set; }
        public static bool HasBackfeedBusControl { get; set; }
        public static bool SupportsOscControl { get; set; }
        public static bool HasQuickLoadShowfiles { get; set; }
        public static bool HasDryPaths { get; set; }
        public static bool HasMatrices { get; set; }
        public static bool HasDawControl { get; set; }
        public static bool HasTalkbackPaths { get; set; }
        public static bool HasTrackBusPaths { get; set; }
        public static bool HasMixMinusPaths { get; set; }
        public static bool HasSoloBussesAndChans { get; set; }
        public static bool HasAflPflBusPaths { get; set; }
        public static bool HasTonePaths { get; set; }
        public static bool HasIdentPaths { get; set; }
        public static bool HasStudioMonitors { get; set; }
        public static bool HasMonitorSection { get; set; }
    }
}
