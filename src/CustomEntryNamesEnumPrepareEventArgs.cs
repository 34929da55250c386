/*
 * Prepares an enum choice whose entry names can be overridden per value by a dictionary. Any value
 * missing from the dictionary, or mapped to blank text, falls back to the enum helper's display
 * name.
 */
namespace PRIRORA.NetworkTypes
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using PRIRORA.UtilsLib;

    public class CustomEntryNamesEnumPrepareEventArgs<TEnum> : EnumPrepareEventArgs<TEnum> where TEnum : struct
    {
        /// <summary>
        /// May be null, either from the parameterless constructor or from a null argument. The
        /// lookup checks for null before reading it.
        /// </summary>
        private Dictionary<TEnum, string> m_customEntryNames;

        public CustomEntryNamesEnumPrepareEventArgs()
        {
        }

        public CustomEntryNamesEnumPrepareEventArgs(Dictionary<TEnum, string> customEntryNames)
        {
            m_customEntryNames = customEntryNames;
        }

        public override string[] ValidEnumEntryNames
        {
            get
            {
                // Produces one name per valid entry in the same order, so the indexes line up with
                // ValidEnumEntries.
                return GetEnumEntryNamesFromDictionaryOrHelper(ValidEnumEntries).ToArray();

            }
        }

        public void SetCustomEntryNames(Dictionary<TEnum, string> customEntryNamesDictionary)
        {
            m_customEntryNames = customEntryNamesDictionary;
        }

        private IEnumerable<string> GetEnumEntryNamesFromDictionaryOrHelper(IEnumerable<TEnum> validEnumEntries)
        {
            foreach (TEnum enumEntry in validEnumEntries)
            {
                string customName;
                if (m_customEntryNames != null && m_customEntryNames.TryGetValue(enumEntry, out customName))
                {
                    // Empty or whitespace-only overrides are ignored, and the default display name
                    // is used instead.
                    if (!string.IsNullOrWhiteSpace(customName))
                    {
                        yield return customName;
                        continue;
                    }
                }
                yield return EnumValueHelper<TEnum>.GetEnumValueDisplayName(enumEntry);
            }
        }
    }
}
