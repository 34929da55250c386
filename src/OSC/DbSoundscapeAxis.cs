/*
 * Selects the X or Y axis of a DbSoundscape position.
 */
namespace PRIRORA.NetworkTypes.OSC
{
    public enum DbSoundscapeAxis
    {
        X,
        Y
    }
}
