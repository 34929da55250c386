using System;
using System.Collections.Generic;
using System.Linq;

namespace PRIRORA.UtilsLib
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Joins the items for diagnostic text, sorted by their text unless told otherwise; null
        /// items show as "null" or are left out. A null sequence gives "null".
        /// </summary>
        public static string AsString<T>(this IEnumerable<T> items, bool sorted = true, bool showNulls = true, string delimiter = ", ", string prefix = null, string suffix = null)
        {
            if (items == null)
            {
                return "null";
            }

            var texts = items.Where(item => showNulls || item != null).Select(item => item == null ? "null" : item.ToString());
            if (sorted)
            {
                texts = texts.OrderBy(text => text, StringComparer.Ordinal);
            }
            return prefix + string.Join(delimiter, texts) + suffix;
        }

        /// <summary>
        /// Order-sensitive hash of the items, to go with a positional Equals.
        /// </summary>
        public static int GetHashCodeOfEnumerable<T>(this IEnumerable<T> items)
        {
            int hash = 17;
            foreach (var item in items)
            {
                hash = unchecked(hash * 31 + (item == null ? 0 : item.GetHashCode()));
            }
            return hash;
        }

        public static void AddRange<T>(this HashSet<T> set, IEnumerable<T> items)
        {
            set.UnionWith(items);
        }

        public static IEnumerable<T> DeepClones<T>(this IEnumerable<T> items) where T : IDeepCloneable
        {
            return items.Select(item => (T)item.DeepClone());
        }

        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
            {
                action(item);
            }
        }
    }
}
