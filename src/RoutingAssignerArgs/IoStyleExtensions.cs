/*
 * Swaps Source and Destination, so applying it twice returns the original; None and any other
 * value map to None.
 */
namespace PRIRORA.NetworkTypes.RoutingAssignerArgs
{
    public static class IoStyleExtensions
    {
        public static IoStyle GetOppositeStyle(this IoStyle ioStyle)
        {
            switch(ioStyle)
            {
                case IoStyle.Source:
                    return IoStyle.Destination;
                case IoStyle.Destination:
                    return IoStyle.Source;
                default:
                    return IoStyle.None;
            }
        }
    }
}
