/*
 * Chooses whether a fader start opens (0) or closes (1).
 */
namespace PRIRORA.NetworkTypes.Events
{
    public enum FaderStartAction
    {
        Open = 0,
        Close = 1,
    }
}
