/*
 * Carries the application's network mode and an optional connection index as a serializable
 * payload.
 */
using System.Globalization;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class AppNetworkModeValueEventArgs : ValueEventArgs
    {
        public AppNetworkModeValueEventArgs()
        {
        }
        [DataMember]
        [ProtoMember(1)]
        public AppNetworkMode Mode { get; set; }
        [DataMember]
        [ProtoMember(2)]
        public int? ConnectionIndex { get; set; }
        public override string ToString()
        {
            // A missing index prints as "No connection index". A present one uses
            // invariant-culture digits.
            return string.Format("{0} {1}", 
                Mode,
                ConnectionIndex.HasValue ? ConnectionIndex.Value.ToString(CultureInfo.InvariantCulture) : "No connection index");
        }

    }
}
