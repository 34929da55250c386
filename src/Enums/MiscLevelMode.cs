/*
 * Names the miscellaneous monitoring levels that can be set, such as dim, talkback and ident.
 */
namespace PRIRORA.NetworkTypes.Enums
{
    public enum MiscLevelMode
    {
        Dim,
        AltMonitorLevelTrim,
        PflMonitorLevel,
        AflBusLevel,
        PflBusLevel,
        TalkbackLevel,
        IdentLevel,
    }
}
