/*
 * Lets an implementer supply the IInputActionData attached to an input action.
 */
namespace PRIRORA.NetworkTypes.InputActionLib
{
    public interface ISpecifiesInputActionData
    {
        IInputActionData Data { get; }
    }
}
