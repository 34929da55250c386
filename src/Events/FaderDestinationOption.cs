/*
 * Tells a fader destination to follow, toggle, or force its state.
 */
namespace PRIRORA.NetworkTypes.Events
{
    public enum FaderDestinationOption
    {
        Unknown = 0,
        FollowOn,
        FollowOff,
        Toggle,
        TurnOn,
        TurnOff,
    }
}
