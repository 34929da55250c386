using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Different HRTFs we have to offer...
    /// </summary>
    public enum AmbisonicsBinauralHrtfData
    {
        /// <summary>
        /// Values are exchanged numerically; don't renumber them.
        /// </summary>
        [Description("MIT Compact")]
        MitCompact = 0,
        [Description("FHK Neumann KU 100")]
        FhkNeumannKu100 = 1,
    }
}
