namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// This enum defines what type of swap is currently (for whatever reason) in operation at
    /// a specific moment in time. Thus swapping from Tile Mode to Bank Mode counts as a Tile Swap.
    /// Wheras either of those while the shift key is currently pressed, counts as a Bank Swap
    /// which will then override what would otherwise be a Tile Swap while the Shift key is being held down.
    /// </summary>
    public enum SwapMode
    {
        Tile,
        Bank
    }
}
