namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Used to set filter order in Bass Management Box.
    /// </summary>
    public enum BassManagementFilterOrder
    {
        /// <summary>
        /// Numeric values are indices, not filter orders. For example, Two is 0 and Four is 2.
        /// </summary>
        Two = 0,
        Three = 1,
        Four = 2,
    }
}
