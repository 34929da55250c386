/*
 * Describes one routed input leg: the regularity pair, routing point, display name and leg number
 * are fixed at construction. DeviceName and PatchInfo can be filled in afterwards.
 */
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.RoutingAssignerArgs;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// SkipConstructor lets protobuf-net create instances without calling a constructor, which
    /// matters because the type has no parameterless one.
    /// </summary>
    [DataContract, ProtoContract(SkipConstructor = true)]
    public class InputRouteInfo
    {
        public InputRouteInfo(RegularAndRegularity regInfo, RoutingPoint routingPoint, string inputPathName, int formatLeg)
        {
            InputRegularRegularity = regInfo;
            InputRoutingPoint = routingPoint;
            InputPathName = inputPathName;
            LegNumber = formatLeg;
        }

        [DataMember, ProtoMember(1)]
        public RegularAndRegularity InputRegularRegularity { get; private set; }

        [DataMember, ProtoMember(2)]
        public string InputPathName { get; private set; }

        [DataMember, ProtoMember(3)]
        public RoutingPoint InputRoutingPoint { get; private set; }

        /// <summary>
        /// Not set by the constructor, so it stays null until assigned.
        /// </summary>
        [DataMember, ProtoMember(4)]
        public string DeviceName { get; set; }

        [DataMember, ProtoMember(5)]
        public string PatchInfo { get; set; }

        [DataMember, ProtoMember(6)]
        public int LegNumber { get; private set; }

        public override string ToString()
        {
            // Omits InputPathName and wraps each value in quotes joined by underscores.
            return string.Format("['{0}'_'{1}'_'{2}'_'{3}'_'{4}']", InputRegularRegularity, InputRoutingPoint, DeviceName, PatchInfo, LegNumber);
        }
    }
}
