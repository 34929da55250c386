/*
 * Tracks a tablet connection from joining, through password and authorisation, to connected,
 * faulted, or disconnected.
 */
namespace PRIRORA.NetworkTypes.TabletBridge
{
    public enum TabletConnectionStatus
    {
        UnSet,
        JoinedAwaitingPassword,
        AwaitingAuthorisation,

        ConnectedOk,
        Faulted,
        Disconnected
    }
}
