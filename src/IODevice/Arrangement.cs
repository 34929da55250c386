/*
 * States whether a set of items is contiguous, disparate, or unspecified.
 */
namespace PRIRORA.NetworkTypes.IODevice
{
    public enum Arrangement
    {
        Unspecified,
        Contiguous,
        Disparate,
    }
}
