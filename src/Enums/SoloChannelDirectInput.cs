namespace PRIRORA.NetworkTypes.Enums
{
    /// <summary>
    /// DefaultInput is zero and is the default choice.
    /// </summary>
    public enum SoloChannelDirectInput
    {
        /// <summary>
        /// Not listening to the input processor output, but the DAW loopback (or a disk) at a remote location.
        /// </summary>
        DefaultInput,

        /// <summary>
        /// Listening to the input processor output, and not listening to the DAW loopback.
        /// </summary>
        ExternalInput
    }
}
