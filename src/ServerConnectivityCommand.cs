/*
 * Server connectivity commands: disconnect, connect remote or local, clear offline server, set
 * remote password.
 */
namespace PRIRORA.NetworkTypes
{
    public enum ServerConnectivityCommand
    {
        Disconnect,
        ConnectToRemote,
        ConnectToLocal,
        ClearOfflineServer,
        SetRemotePassword
    }
}
