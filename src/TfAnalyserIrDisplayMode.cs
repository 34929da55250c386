/*
 * How an impulse response is displayed: linear, log, or ETC.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    public enum TfAnalyserIrDisplayMode
    {
        [Description("Linear")]
        Linear,
        [Description("Log")]
        Log,
        [Description("ETC")]
        Etc
    }
}
