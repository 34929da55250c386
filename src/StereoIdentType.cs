/*
 * Which stereo ident signal standard to use: GLITS or EBU.
 */
namespace PRIRORA.NetworkTypes
{
    public enum StereoIdentType
    {
        Glits,
        Ebu
    }
}
