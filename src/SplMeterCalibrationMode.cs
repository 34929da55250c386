/*
 * SPL meter settings: calibration mode, frequency weighting (Z, A, C) and time weighting (fast,
 * slow, impulse).
 */
namespace PRIRORA.NetworkTypes
{
    public enum SplMeterCalibrationMode
    {
        Uncalibrated,
        Auto,
        Sensitivity,
    }

    public enum SplMeterFWeight
    {
        Z,
        A,
        C,
    }

    public enum SplMeterTWeight
    {
        Fast,
        Slow,
        Impulse,
    }
}
