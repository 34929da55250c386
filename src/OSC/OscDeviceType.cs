/*
 * Names the kind of OSC device, with None as the zero default.
 */
namespace PRIRORA.NetworkTypes.OSC
{
    public enum OscDeviceType
    {
        None,
        Sigma,
        Lisa,
        Generic,
        DbSoundscape,
        Spacemap
    }
}
