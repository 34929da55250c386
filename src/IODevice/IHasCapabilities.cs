/*
 * Lets any implementer expose its Capabilities through a single read-only property.
 */
namespace PRIRORA.NetworkTypes.IODevice
{
    public interface IHasCapabilities
    {
        Capabilities Capabilities { get; }
    }
}
