/*
 * Marks an I/O item as source, destination, or neither.
 */
namespace PRIRORA.NetworkTypes.RoutingAssignerArgs
{
    public enum IoStyle
    {
        None,
        Source,
        Destination,
    }
}
