namespace PRIRORA.NetworkTypes.Enums
{
    /// <summary>
    /// MonoOff is zero, so stereo channels are not folded to mono by default.
    /// </summary>
    public enum StereoChannelMonoMode
    {
        MonoOff,
        /// <summary>
        /// Take a mono feed from the left leg, use it for both the left and right legs
        /// (ie. Mid Forced).
        /// </summary>
        MonoLeft,
        /// <summary>
        /// Take a mono feed from the right leg, use it for both the left and right legs
        /// (ie. Side Forced).
        /// </summary>
        MonoRight,
        /// <summary>
        /// Take a mono feed from the left and right leg and 
        /// pan each to centre to form a mono signal.
        /// </summary>
        MonoLeftAndRight,
        /// <summary>
        /// Swap the left and right channels. Needed for some degenerate
        /// console configurations, but kind of rare for UI usage.
        /// </summary>
        LeftRightReverse
    }
}
