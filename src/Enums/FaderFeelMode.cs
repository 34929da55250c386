/*
 * Three fader feel settings from light to heavy; Light is the default 0.
 */
namespace PRIRORA.NetworkTypes.Enums
{
    public enum FaderFeelMode
    {
        Light,
        Medium,
        Heavy,
    }
}
