/*
 * Lists musical note lengths with compact labels, from whole down to sixteenth. Halves and shorter
 * come in dotted, straight and triplet forms, where a trailing dot marks dotted and t marks
 * triplet.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.Enums
{
    /// <summary>
    /// Whole is pinned to 0 and the rest count up in order of decreasing length, so a lower value
    /// is a longer note; e.g. Quarter is 5.
    /// </summary>
    public enum NoteValue
    {
        [Description("1/1")]
        Whole = 0,

        [Description("1/2.")]
        HalfDotted,

        [Description("1/2")]
        Half,

        [Description("1/2t")]
        HalfTriplet,

        [Description("1/4.")]
        QuarterDotted,

        [Description("1/4")]
        Quarter,

        [Description("1/4t")]
        QuarterTriplet,

        [Description("1/8.")]
        EighthDotted,

        [Description("1/8")]
        Eighth,

        [Description("1/8t")]
        EighthTriplet,

        [Description("1/16.")]
        SixteenthDotted,

        [Description("1/16")]
        Sixteenth,

        [Description("1/16t")]
        SixteenthTriplet
    }
}
