/*
 * Holds the speed of sound as one shared constant, so every calculation uses the same value.
 */
namespace PRIRORA.NetworkTypes.Constants
{
    public static class EnvironmentalConstants
    {
        public const double SpeedOfSound = 343.21;
    }
}
