namespace PRIRORA.NetworkTypes.Constants
{
    /// <summary>
    /// Collection of Constants associated with tiles.
    /// </summary>
    public static class TileConstants
    {
        /// <summary>
        /// Invalid Tile ID.
        /// </summary>
        public const int NoTileId = 0;
    }
}
