/*
 * Connection states: disconnected, negotiating, connected, needing a password, or refused as full,
 * incompatible or unrecognised.
 */
namespace PRIRORA.NetworkTypes
{
    public enum ServerConnectionStatus
    {
        Disconnected,
        InvalidOrError,
        ConnectedNegotiating,
        ConnectedSuccessfully,
        ConnectedRequiresPassword,
        Full,
        RejectedConnection,
        IncompatibleVersions,
        DoesNotRecogniseUs
    }
}
