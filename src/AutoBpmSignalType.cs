/*
 * Signal type for the automatic BPM setting: simple percussive or complex.
 */
namespace PRIRORA.NetworkTypes
{
    public enum AutoBpmSignalType
    {
        SimplePercussive = 0,
        Complex = 1
    }
}
