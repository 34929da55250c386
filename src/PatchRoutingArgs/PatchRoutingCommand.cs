/*
 * Names a patch routing command: load, save, save as, or set notes.
 */
namespace PRIRORA.NetworkTypes.PatchRoutingArgs
{
    public enum PatchRoutingCommand
    {
        Load,
        Save,
        SaveAs,

        SetNotes,
    }
}
