/*
 * Command to assign something to a slot or to remove it from one.
 */
namespace PRIRORA.NetworkTypes
{
    public enum SlotAssignmentCommand
    {
        AssignToSlot,
        DeassignFromSlot
    }
}
