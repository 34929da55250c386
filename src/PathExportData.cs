/*
 * Abstract base for per-path export records. It holds the regularity, display number, path name
 * and format width. Each subtype lists its input routes through GetAllRouteInfos.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// ProtoInclude and KnownType both register the dual-input subtype, so each serializer can
    /// restore it through a base-typed reference.
    /// </summary>
    [DataContract, ProtoContract, ProtoInclude(100, typeof(DualInputPathExportData))]
    [KnownType(typeof(DualInputPathExportData))]
    public abstract class PathExportData
    {
        protected PathExportData(AssignerRegularity regularity, int displayRegular, string name)
            : this()
        {
            Regularity = regularity;
            DisplayRegular = displayRegular;
            PathName = name;
        }

        protected PathExportData()
        {
        }

        [DataMember, ProtoMember(1)]
        public AssignerRegularity Regularity { get; private set; }

        [DataMember, ProtoMember(2)]
        public int DisplayRegular { get; private set; }

        [DataMember, ProtoMember(3)]
        public string PathName { get; private set; }

        /// <summary>
        /// Subtypes set this to the number of format legs; the base constructors leave it at 0.
        /// </summary>
        [DataMember, ProtoMember(4)]
        public int FormatWidth { get; protected set; }

        /// <summary>
        /// Subtypes yield every input route the record describes; the dual-input version yields two
        /// per leg.
        /// </summary>
        public abstract IEnumerable<InputRouteInfo> GetAllRouteInfos();

        public override string ToString()
        {
            return string.Format("{0} {1} {2} {3}", Regularity, DisplayRegular, PathName, FormatWidth);
        }
    }
}
