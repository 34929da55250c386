/*
 * Stages of a software updater, from up to date through download to install.
 */
namespace PRIRORA.NetworkTypes
{
    public enum UpdaterState
    {
        UpToDate,
        Checking,
        DownloadAvailable,
        Downloading,
        InstallerReady,
        Installing,
    }
}
