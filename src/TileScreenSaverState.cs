/*
 * Screen saver state of a tile, off or on; Off is the default 0.
 */
namespace PRIRORA.NetworkTypes
{
    public enum TileScreenSaverState
    {
        Off,
        On
    }
}
