/*
 * Which signal level a stereo ident is generated at.
 */
namespace PRIRORA.NetworkTypes
{
    public enum StereoIdentGainOption
    {
        AlignmentSignal,
        MeasurementSignal,
        PermittedMaxSignal
    }
}
