/*
 * Selects whether a network adapter takes its address by DHCP or uses a fixed address.
 */
namespace PRIRORA.NetworkTypes
{
    public enum AdapterAddressMode
    {
        Dhcp = 0,
        Fixed = 1,
    }
}
