/*
 * Averaging mode; Polar is shown as Magnitude and Complex as Magn. & Phase.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    public enum TfAnalyserAveragingMode
    {
        [Description("Magnitude")]
        Polar,
        [Description("Magn. & Phase")]
        Complex
    }
}
