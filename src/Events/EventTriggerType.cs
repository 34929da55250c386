namespace PRIRORA.NetworkTypes.Events
{
    /// <summary>
    /// Active is zero, so a trigger left unset fires on any status change.
    /// </summary>
    public enum EventTriggerType
    {
        /// <summary>
        /// Triggers on any status change
        /// </summary>
        Active = 0,

        /// <summary>
        /// Triggers if any of the source items are active
        /// </summary>
        Any,

        /// <summary>
        /// Triggers if all of the source items are active
        /// </summary>
        All
    }
}
