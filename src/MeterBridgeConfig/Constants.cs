namespace PRIRORA.NetworkTypes.MeterBridgeConfig
{
    /// <summary>
    /// Standard sizes for a few values that are frequently required in Tools' visual layout
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// A 16 by 4 grid of full panels gives 64 slots, which matches MeterSlotCount.
        /// </summary>
        public const int BayGridColumns = 16; //16 full-width panels for a bay of 64
        public const int BayGridRows = 4; // 4 full height panels for a bay of 64
        public const int MeterSlotCount = 64; //per bay
        /// <summary>
        /// With two bays per site, each bay gets 16 FX slots: 32 / 2 = 16.
        /// </summary>
        public const int FxSlotCount = 32; //per site (2 adcs == 2 bays)
    }
}
