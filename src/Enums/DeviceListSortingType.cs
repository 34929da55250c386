/*
 * How a device list is ordered: unsorted, by name, or by device type.
 */
namespace PRIRORA.NetworkTypes.Enums
{
    public enum DeviceListSortingType
    {
        None,
        Name,
        DeviceType,
    }
}
