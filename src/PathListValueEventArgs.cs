/*
 * Carries a list of path ids, each a regularity plus a regular number, as an event value.
 * ProtoInclude tag 100 registers ActionPathListValueEventArgs, so that subclass survives a
 * protobuf round trip through the base type. The constructor copies the input sequence, but
 * PathIds then exposes that internal list directly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes {
    [ProtoContract, DataContract, ProtoInclude( 100, typeof(ActionPathListValueEventArgs) )]
    public class PathListValueEventArgs : ValueEventArgs {
        [ProtoMember(1), DataMember]
        private readonly List<PathId> m_pathIds;

        public PathListValueEventArgs(IEnumerable<PathId> pathIds) {
            // ToList copies the sequence, so later changes to the source are not seen here. A null
            // pathIds throws an ArgumentNullException.
            m_pathIds = pathIds.ToList();
        }

        public PathListValueEventArgs() : this( Enumerable.Empty<PathId>()) { }

        /// <summary>
        /// Returns the internal list, not a copy, so callers who change it change this instance.
        /// </summary>
        public List<PathId> PathIds { get { return m_pathIds; } }

        public override string ToString() {
            return base.ToString() + " " + m_pathIds.AsString(false, true, " ");
        }

        /// <summary>
        /// Argument for messages referencing a pathId.
        /// </summary>
        [DataContract, ProtoContract]
        public struct PathId {
            /// <summary>
            /// PathId overrides neither Equals nor GetHashCode, so comparisons fall back to
            /// ValueType's field-by-field default. default(PathId) has both fields at their zero
            /// values.
            /// </summary>
            [ProtoMember(1), DataMember]
            private readonly AssignerRegularity m_regularity;

            [ProtoMember(2), DataMember]
            private readonly int m_regular;

            /// <summary>
            /// Constructor specifying a specific pathId.
            /// </summary>
            /// <param name="regularity">The regularity of the path.</param>
            /// <param name="regular">The path number.</param>
            public PathId(AssignerRegularity regularity, int regular) {
                m_regularity = regularity;
                m_regular = regular;
            }

            public AssignerRegularity Regularity { get { return m_regularity; } }
            public int Regular { get { return m_regular; } }            
        }
    }
}
