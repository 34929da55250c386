/*
 * Lets any implementer expose a name that can be both read and set.
 */
namespace PRIRORA.NetworkTypes.IODevice.StageBox
{
    public interface IHasName
    {
        string Name { get; set; }
    }
}
