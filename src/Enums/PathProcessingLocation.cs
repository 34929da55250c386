/*
 * Where processing sits: on a path, a send, or an output. Invalid is 0, the default, and has no
 * display label.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.Enums
{
    public enum PathProcessingLocation
    {
        Invalid,
        [Description("Path")]
        Path,
        [Description("Mix minus")]
        MixMinusSend,
        [Description("Track")]
        TrackBusSend,
        [Description("Channel Output")]
        Output
    }
}
