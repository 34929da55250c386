/*
 * Transmission state: off, rehearsal or on air, labelled for display; Off is the default.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    public enum TransmissionMode
    {
        [Description("Off")]
        Off,
        [Description("Rehearsal")]
        Rehearsal,
        [Description("On Air")]
        OnAir
    }
}
