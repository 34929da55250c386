namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Automation scene recall modes
    /// </summary>
    public enum AutomationSceneRecallMode
    {
        /// <summary>
        /// The simple mode
        /// </summary>
        Simple = 0,
        /// <summary>
        /// Any value other than 0 is not Simple.
        /// </summary>
        RolledUp = 1
    }
}
