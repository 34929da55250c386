/*
 * Names the file command to run: save, auto-save, load, restore, or clear.
 */
namespace PRIRORA.NetworkTypes.FileAssignerArgs.Commands
{
    public enum FileOperation
    {
        Save,
        BackgroundAutoSave,
        Load,
        RestoreFromMostRecent,
        Clear,
    }
}
