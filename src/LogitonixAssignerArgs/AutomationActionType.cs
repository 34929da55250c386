namespace PRIRORA.NetworkTypes.LogitonixAssignerArgs
{
    /// <summary>
    /// Start is zero, so a default value marks the start of an action.
    /// </summary>
    public enum AutomationActionType
    {
        /// <summary>
        /// The value that indicates the starting point of the automation action enumeration.
        /// </summary>
        AAT_AutomationActionStart = 0,

        /// <summary>
        /// The value that indicates the ending point of the automation action enumeration.
        /// </summary>
        AAT_AutomationActionEnd = 1,
    }
}
