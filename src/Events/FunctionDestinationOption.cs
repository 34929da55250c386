/*
 * Tells a console function destination to follow, toggle, or force its state.
 */
namespace PRIRORA.NetworkTypes.Events
{
    public enum FunctionDestinationOption
    {
        Unknown = 0,
        FollowOn,
        FollowOff,
        Toggle,
        TurnOn,
        TurnOff,
    }
}
