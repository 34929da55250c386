/*
 * Sends a tablet connection command: none, disconnect, or accept.
 */
namespace PRIRORA.NetworkTypes.TabletBridge
{
    public enum TabletConnectionCommand
    {
        None,
        Disconnect,
        Accept,
    }
}
