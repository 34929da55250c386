namespace PRIRORA.NetworkTypes.Constants
{
    using static Options.Options;

    /// <summary>
    /// Describes the number of some objects used in the networking code
    /// </summary>
    public static class Sizes
    {
        public const int MaxMatrixInputs = 32;

        public const int NumSoloChannelExtInputs = 6;

        public const int NumDynamicsSectionLinkBusses = 32;

        public const int NumGroupRehearsalModeFunctions = 8;

        /// <summary>The number of IP/MIDI ports supported by Control Room</summary>
        public const int NumIpMidiPorts = 20;

        /// <summary>The number of DAW channels supported by a single MIDI port in Control Room</summary>
        public const int NumDawChannelsPerMidiPort = 8;

        public const int NumStripsPerNucleusXTile = 8;

        /// <summary>
        /// Core-family models get 12 ports; all others get the full 20 IP/MIDI ports.
        /// </summary>
        public static int NumMidiPorts => IsControlRoomCoreFamily ? 12 : NumIpMidiPorts;

        /// <summary>
        /// Zero means no quick-load showfiles exist on this model.
        /// </summary>
        public static int NumQuickLoadShowfiles => HasQuickLoadShowfiles ? 5 : 0; // hard-assign model dependency
    }
}
