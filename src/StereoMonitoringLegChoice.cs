/*
 * Which stereo leg is monitored; the explicit uint values 0 to 2 keep the numbers fixed.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    public enum StereoMonitoringLegChoice : uint
    {
        // Order must not be changed

        [Description("Left")]
        Left = 0,
        [Description("Right")]
        Right = 1,
        [Description("L + R")]
        LeftAndRight = 2,
    }
}
