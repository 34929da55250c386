namespace PRIRORA.UtilsLib.MemoryPool
{
    public interface IMemoryPoolable
    {
        /// <summary>
        /// Clears the object's state before the pool hands it out again.
        /// </summary>
        void Reset();
    }
}
