/*
 * Gathers fixed pan positions and limits. Horizontal runs from -1 (left) through 0 to 1 (right),
 * and depth and height run from 0 to 1. The spherical and circular controls each have their own
 * maximums and angle ranges.
 */
namespace PRIRORA.NetworkTypes.Constants
{
    public static class PanConstants
    {
        #region Horizontal

        public const double Left = -1.0;
        public const double Centre = 0.0;
        public const double Right = 1.0;

        #endregion

        #region Depth

        public const double Front = 0.0;
        public const double Rear = 1.0;

        public const double MidFrontRear = 0.5;
        public const double WideFrontRear = 0.16;

        #endregion

        #region Vertical

        public const double Bottom = 0.0;
        public const double Top = 1.0;

        #endregion

        #region Spherical Pan Control Limit

        public const double MaxWidth = 100.0;
        public const double MaxDepth = 100.0;
        public const double MaxHeight = 100.0;
        public const double MaxDivergence = 100.0;

        #endregion

        #region Circular Pan Control Limit

        /// <summary>
        /// Theta spans -180 to 180 around a centre of 0, a full circle of 360 that matches
        /// MaxThetaSpread.
        /// </summary>
        public const double MinThetaAngle = -180.0;
        public const double MaxThetaAngle = 180.0;
        public const double CentreThetaAngle = 0.0;

        public const double MinThetaSpread = 0.0;
        public const double MaxThetaSpread = 360.0;


        public const double MinThetaWidth = -300;
        public const double MaxThetaWidth = 300;

        #endregion
    }
}
