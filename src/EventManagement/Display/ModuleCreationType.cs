/*
 * Records how a display module came to exist: by user, memento, duplication, or unknown.
 */
namespace PRIRORA.NetworkTypes.EventManagement.Display
{
    public enum ModuleCreationType
    {
        Unknown,
        User,
        Memento,
        Duplication
    }
}
