/*
 * Analogue input mode, mic or line, with display text.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    public enum AnalogueInputMode
    {
        [Description("Mic")] Mic = 0,
        [Description("Line")] Line = 1
    }
}
