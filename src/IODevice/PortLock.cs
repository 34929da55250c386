/*
 * Reports whether a port is locked, unlocked, or unknown.
 */
namespace PRIRORA.NetworkTypes.IODevice
{
    public enum PortLock
    {
        Unknown,
        Unlocked,
        Locked
    }
}
