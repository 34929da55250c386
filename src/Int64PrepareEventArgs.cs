/*
 * Extends PrepareEventArgs with a 64-bit travel minimum and maximum. Both are zero until set, both
 * are serialized and both appear in ToString. Nothing checks that the minimum is not above the
 * maximum.
 */
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoBuf.ProtoContract]
    public class Int64PrepareEventArgs : PrepareEventArgs
    {
        public Int64PrepareEventArgs()
        {
            TravelMin = 0;
            TravelMax = 0;
        }
        
        [DataMember]
        [ProtoBuf.ProtoMember(1)] // PrepareEventArgs 10
        public System.Int64 TravelMin
        {
            get;
            set;
        }

        [DataMember]
        [ProtoBuf.ProtoMember(2)] // PrepareEventArgs 10
        public System.Int64 TravelMax
        {
            get;
            set;
        }

        public override string ToString()
        {
            // Example: bounds 0 and 100 add " Min=0 Max=100".
            return base.ToString() + " Min=" + TravelMin + " Max=" + TravelMax;
        }
    }
}
