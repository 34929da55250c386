/*
 * Extension method that turns a TabletConnectionStatus into display text.
 */
namespace PRIRORA.NetworkTypes.TabletBridge
{
    public static class TabletConnectionStatusHelper
    {
        public static string Description(this TabletConnectionStatus status)
        {
            switch (status)
            {
                case TabletConnectionStatus.AwaitingAuthorisation:
                    return "Awaiting authorisation";
                case TabletConnectionStatus.JoinedAwaitingPassword:
                    return "Awaiting password from user";
                case TabletConnectionStatus.UnSet:
                    return "Unknown";
                // Any other status falls back to the enum's own ToString, which gives the member
                // name, or the number for an undefined value.
                default:
                    return status.ToString();
            }
        }

    }
}
