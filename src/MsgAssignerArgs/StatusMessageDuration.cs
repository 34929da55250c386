/*
 * Sets how long a status message stays, with Persistent as the zero default.
 */
namespace PRIRORA.NetworkTypes.MsgAssignerArgs
{
    public enum StatusMessageDuration
    {
        Persistent = 0,
        Short,
        Standard,
        Long
    }
}
