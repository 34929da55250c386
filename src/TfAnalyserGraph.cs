/*
 * Analyser graph choices: none, magnitude, phase, or impulse response; None is the default 0.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    public enum TfAnalyserGraph
    {
        [Description("None")]
        None,
        [Description("Magnitude")]
        Mag,
        [Description("Phase")]
        Phase,
        [Description("Impulse Response")]
        Ir,
    }
}
