/*
 * Says which fader of a path is meant: none, the primary, or the secondary.
 */
namespace PRIRORA.NetworkTypes.Enums
{
    public enum PathFaderType
    {
        None,
        PrimaryFader,
        SecondaryFader
    }
}
