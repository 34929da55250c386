/*
 * Test modes for a tile: off, interactive, soak, or WhackAMole.
 */
namespace PRIRORA.NetworkTypes
{
    public enum TileTestModeType
    {
        Off,
        Interactive,
        Soak,
        WhackAMole
    }
}
