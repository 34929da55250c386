using System;
using System.Text;

namespace PRIRORA.UtilsLib
{
    public static class StringHelperFunctions
    {
        /// <summary>
        /// Shortens text to at most maxChars: spaces go first, then lower-case vowels from the end
        /// backwards (never the first character), then the end is cut off.
        /// </summary>
        public static string Compact(string text, int maxChars)
        {
            if (text == null || text.Length <= maxChars)
            {
                return text;
            }

            var compacted = new StringBuilder(text.Replace(" ", string.Empty));
            for (int i = compacted.Length - 1; i > 0 && compacted.Length > maxChars; i--)
            {
                if ("aeiou".IndexOf(compacted[i]) >= 0)
                {
                    compacted.Remove(i, 1);
                }
            }

            return compacted.ToString(0, Math.Max(0, Math.Min(maxChars, compacted.Length)));
        }
    }
}
