/*
 * Ambisonics normalisation schemes; each Description holds the short label FuMa, N3D or SN3D.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Ambisonics normalisation.
    /// </summary>
    public enum AmbisonicsNormalisation
    {
        [Description("FuMa")]
        FurseMalham = 0,
        [Description("N3D")]
        Normalised3D = 1,
        [Description("SN3D")]
        SemiNormalised3D = 2,
    }
}
