namespace PRIRORA.UtilsLib
{
    public interface IDeepCloneable
    {
        /// <summary>
        /// A copy that shares no mutable state with the original.
        /// </summary>
        object DeepClone();
    }
}
