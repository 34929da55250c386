namespace PRIRORA.UtilsLib
{
    /// <summary>
    /// Name-based display names of enum values, used where no custom name is given.
    /// EnumExtensions.TryGetEnumValue reads them back.
    /// </summary>
    public static class EnumValueHelper<TEnum> where TEnum : struct
    {
        public static string GetEnumValueDisplayName(TEnum value)
        {
            return value.ToString();
        }
    }
}
