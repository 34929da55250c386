namespace PRIRORA.NetworkTypes.Enums
{
    /// <summary>
    /// In Pulse any given input channel can be routed to a variety of different outputs and sends. This enumeration
    /// is used to specify what a control surface selector is currently targetting.
    /// </summary>
    public enum PathSelectMode
    {
        /// <summary>
        /// Unknown is zero and separate from None, so a default value is not the same as no
        /// destination.
        /// </summary>
        Unknown,

        /// <summary>
        /// Path Processor has no selected destination.
        /// </summary>
        None,

        /// <summary>
        /// Path Processor has a selected destination configured as discrete paths.
        /// </summary>
        PathsAll,

        /// <summary>
        /// Path Processor has a selected destination configured as groups (ie. the buses a notional console).
        /// </summary>
        BanksLocal,

        /// <summary>
        /// Path Processor has a selected destination configured as Local Groups (i.e the haves buses
        /// for a catalyst 24 but all 32 paths for a catalyst offline).
        /// </summary>
        /// <remarks>This mode is used for catalyst offline integration.</remarks>
        BanksAll,

        /// <summary>
        /// Path Processor has a selected destination configured an console layers.
        /// </summary>
        LayersLocal,

        /// <summary>
        /// Path Processor has a selected destination configured as all Layers
        /// </summary>
        /// <remarks>This mode exists for catalyst offline compatibility.</remarks>
        LayersAll
    } // End of Enum PathSelectMode
}
