/*
 * Export record for a path with two inputs. For each format leg it builds one route description
 * per input, naming each as the path name plus that leg's format name. GetAllRouteInfos yields the
 * routes leg by leg, alternating between the two inputs.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.NetworkTypes.RoutingAssignerArgs;

namespace PRIRORA.NetworkTypes
{
    [DataContract, ProtoContract]
    public class DualInputPathExportData : PathExportData
    {
        public DualInputPathExportData(AssignerRegularity regularity, int displayRegular, string name, string[] formatNames) :
            base(regularity, displayRegular, name)
        {
            // The number of format names sets the leg count, so a null array throws and an empty
            // one produces no routes.
            FormatWidth = formatNames.Length;
            Input1RouteInfo = new InputRouteInfo[FormatWidth];
            Input2RouteInfo = new InputRouteInfo[FormatWidth];
            for (int i = 0; i < FormatWidth; i++)
            {
                // Legs are numbered from 1; for example, path "Vox" with format names "L" and "R"
                // gives "Vox L" as leg 1 and "Vox R" as leg 2 on each input.
                Input1RouteInfo[i] = new InputRouteInfo(new RegularAndRegularity(Regularity, DisplayRegular), RoutingPoint.Input, PathName + " " + formatNames[i], i + 1);
                Input2RouteInfo[i] = new InputRouteInfo(new RegularAndRegularity(Regularity, DisplayRegular), RoutingPoint.Input2, PathName + " " + formatNames[i], i + 1);
            }
        }

        public DualInputPathExportData()
        {
            // Starts with empty arrays so an instance built without arguments has no routes
            // instead of null arrays.
            Input1RouteInfo = new InputRouteInfo[0];
            Input2RouteInfo = new InputRouteInfo[0];
        }

        [DataMember, ProtoMember(1)]
        public InputRouteInfo[] Input1RouteInfo { get; private set; }

        [DataMember, ProtoMember(2)]
        public InputRouteInfo[] Input2RouteInfo { get; private set; }

        public override IEnumerable<InputRouteInfo> GetAllRouteInfos()
        {
            // Reads both arrays up to FormatWidth, which is serialized separately, so each array
            // needs at least FormatWidth elements or indexing throws.
            for (var leg = 0; leg < FormatWidth; leg++)
            {
                yield return Input1RouteInfo[leg];
                yield return Input2RouteInfo[leg];
            }
        }
    }
}
