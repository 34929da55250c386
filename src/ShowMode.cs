/*
 * What a view shows: routes, quick controls or faders; Routes is the default.
 */
namespace PRIRORA.NetworkTypes
{
    public enum ShowMode
    {
        Routes,
        QuickControls,
        Faders
    }
}
