/*
 * Names the mic amp model fitted: none, Live, or NetworkIO.
 */
namespace PRIRORA.NetworkTypes.IODevice
{
    public enum MicAmpModel
    {
        None,
        Live,
        NetworkIO
    }
}
