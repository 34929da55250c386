using System.Collections.Generic;

namespace PRIRORA.UtilsLib.MemoryPool
{
    /// <summary>
    /// Keeps freed instances for reuse, so that often-sent objects are not allocated each time.
    /// </summary>
    public class MemoryPool<T> where T : class, IMemoryPoolable, new()
    {
        private readonly bool m_threadSafe;
        private readonly Stack<T> m_freeItems = new Stack<T>();

        /// <param name="threadSafe">True when several threads share the pool.</param>
        public MemoryPool(bool threadSafe)
        {
            m_threadSafe = threadSafe;
        }

        /// <summary>
        /// A freed instance when there is one, else a new one.
        /// </summary>
        public T Alloc()
        {
            if (m_threadSafe)
            {
                lock (m_freeItems)
                {
                    return m_freeItems.Count > 0 ? m_freeItems.Pop() : new T();
                }
            }
            return m_freeItems.Count > 0 ? m_freeItems.Pop() : new T();
        }

        /// <summary>
        /// Resets the instance and keeps it for the next Alloc.
        /// </summary>
        public void Free(T item)
        {
            item.Reset();
            if (m_threadSafe)
            {
                lock (m_freeItems)
                {
                    m_freeItems.Push(item);
                }
            }
            else
            {
                m_freeItems.Push(item);
            }
        }
    }
}
