/*
 * Commands to a server connection: disconnect, connect, or update the surface ID.
 */
namespace PRIRORA.NetworkTypes
{
    public enum ServerConnectionCommand
    {
        Disconnect,
        Connect,
        UpdateSurfaceId,
    }
}
