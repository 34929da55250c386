namespace PRIRORA.NetworkTypes.Enums
{
    /// <summary>
    /// SystemDefault is zero, so panners use the -3 dB downmix unless set otherwise.
    /// </summary>
    public enum PannerDownmix
    {
        /// <summary>
        /// What the system normally does (uses a -3dB downmix, non invertible).
        /// </summary>
        SystemDefault,

        /// <summary>
        /// Ignores the panner, reverting to the same behaviour as a standard
        /// non-panner channel.
        /// 
        /// For backboard the panner runs at +0dB and legacy OSC applications are
        /// supported in a transparent mode.
        /// </summary>
        Alternate
    }
}
