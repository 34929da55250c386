/*
 * Reports whether redundant resources are safe, unsafe, or not applicable.
 */
namespace PRIRORA.NetworkTypes.IODevice
{
    public enum RedundantResourcesStatus
    {
        NotApplicable,
        Unsafe,
        Safe,
    }
}
