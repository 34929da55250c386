/*
 * Describes how a GP output is driven. Implicit numbering gives Unknown 0, Latching 1 and so on up
 * to TurnOff 5.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.Events
{
    public enum GpiOutputAction
    {
        [Description("Unknown")] Unknown = 0,
        [Description("Latching")]  Latching,
        [Description("Momentary")] Momentary,
        [Description("Pulse")] Pulse,
        [Description("Turn On")] TurnOn,
        [Description("Turn Off")] TurnOff
    }
}
