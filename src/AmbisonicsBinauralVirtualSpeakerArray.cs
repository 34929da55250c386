/*
 * Preset virtual speaker layouts for binaural ambisonics, from horizontal rings of 4 to 24
 * speakers up to 3D solids of 6 to 12. Each Description gives the display text.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Different presets of virtual speaker arrays we have to offer
    /// </summary>
    public enum AmbisonicsBinauralVirtualSpeakerArray
    {
        [Description("Horizontal 4")]
        TwoDimRegular4 = 0,
        [Description("Horizontal 8")]
        TwoDimRegular8 = 1,
        [Description("Horizontal 12")]
        TwoDimRegular12 = 2,
        [Description("Horizontal 24")]
        TwoDimRegular24 = 3,
        [Description("3D 6 (Octahedron)")]
        ThreeDimRegular6 = 4,
        [Description("3D 8 (Cube)")]
        ThreeDimRegular8 = 5,
        [Description("3D 12 (Icosahedron)")]
        ThreeDimRegular12 = 6
    }
}
