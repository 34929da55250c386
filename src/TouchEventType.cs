namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Events associated with touching control surfaces.
    /// </summary>
    public enum TouchEventType
    {
        /// <summary>
        /// User has touched the control surface.
        /// </summary>
        TouchOn,

        /// <summary>
        /// User has released the control surface.
        /// </summary>
        TouchOff
    }
}
