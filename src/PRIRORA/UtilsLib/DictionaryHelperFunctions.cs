using System.Collections.Generic;

namespace PRIRORA.UtilsLib
{
    public static class DictionaryHelperFunctions
    {
        /// <summary>
        /// Inverts a table to value-to-key. Where several keys share a value the first one is
        /// kept; with ignoreDuplicates false a shared value throws ArgumentException instead.
        /// </summary>
        public static Dictionary<TValue, TKey> MakeReverseLookup<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, bool ignoreDuplicates = true)
        {
            var lookup = new Dictionary<TValue, TKey>();
            foreach (var entry in dictionary)
            {
                if (!ignoreDuplicates || !lookup.ContainsKey(entry.Value))
                {
                    lookup.Add(entry.Value, entry.Key);
                }
            }
            return lookup;
        }

        public static TValue TryGetValueOrDefault<TKey, TValue>(this IReadOnlyDictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue)
        {
            return dictionary.GetValueOrDefault(key, defaultValue);
        }
    }
}
