using System;
using System.ComponentModel;
using System.Linq;

namespace PRIRORA.UtilsLib
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Finds the member whose display name (see EnumValueHelper) equals the text, case
        /// sensitively. False, with the default value, unless exactly one member matches.
        /// </summary>
        public static bool TryGetEnumValue<TEnum>(string name, out TEnum value) where TEnum : struct
        {
            var matches = Enum.GetValues(typeof(TEnum)).Cast<TEnum>().Distinct()
                .Where(member => EnumValueHelper<TEnum>.GetEnumValueDisplayName(member) == name)
                .ToList();
            value = matches.Count == 1 ? matches[0] : default(TEnum);
            return matches.Count == 1;
        }

        /// <summary>
        /// The member's Description text, or its name when it has none.
        /// </summary>
        public static string ToDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var description = field == null
                ? null
                : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description == null ? value.ToString() : description.Description;
        }

        /// <summary>
        /// The first word of the description, e.g. "48" for "48 kHz".
        /// </summary>
        public static string ToShortDescription(this Enum value)
        {
            return value.ToDescription().Split(' ')[0];
        }
    }
}
