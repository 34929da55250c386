/*
 * A value type pairing a RoutingPoint with an IoStyle and comparing both parts together. ==, !=
 * and both Equals overloads agree, and GetHashCode XORs the two parts' hashes so equal values hash
 * alike.
 */
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.RoutingAssignerArgs
{
    [DataContract]
    public struct IoRoutingPoint : System.IEquatable<IoRoutingPoint>
    {
        /// <summary>
        /// Sentinel that combines RoutingPoint.Invalid with IoStyle.None.
        /// </summary>
        public static readonly IoRoutingPoint Invalid = new IoRoutingPoint()
        {
            RoutingPoint = RoutingPoint.Invalid,
            IoStyle = IoStyle.None
        };

        [DataMember]
        public RoutingPoint RoutingPoint { get; set; }
        [DataMember]
        public IoStyle IoStyle { get; set; }

        public bool Equals(IoRoutingPoint other)
        {
            return RoutingPoint == other.RoutingPoint && IoStyle == other.IoStyle;
        }

        public override bool Equals(object obj)
        {
            // Null or any other type gives false; a boxed IoRoutingPoint is unboxed and compared
            // by value.
            return obj is IoRoutingPoint && Equals((IoRoutingPoint)obj);
        }

        public static bool operator == (IoRoutingPoint left, IoRoutingPoint right)
        {
            return left.Equals(right);
        }

        public static bool operator != (IoRoutingPoint left, IoRoutingPoint right)
        {
            return !(left == right);
        }

        public override int GetHashCode()
        {
            return RoutingPoint.GetHashCode() ^ IoStyle.GetHashCode();
        }

        public override string ToString()
        {
            // Prints the routing point's text, a space, then the style name.
            return RoutingPoint + " " + IoStyle;
        }
    }
}
