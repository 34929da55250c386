/*
 * Shortens a ComponentType name by stripping every lowercase ASCII letter, so UnSet becomes US.
 */
using System.Text.RegularExpressions;

namespace PRIRORA.NetworkTypes
{
    public static class ComponentTypeEx
    {
        public static string ShortEnumName(this ComponentType location)
        {
            return Regex.Replace(location.ToString(), "[a-z]", string.Empty);
        }
    }
}
