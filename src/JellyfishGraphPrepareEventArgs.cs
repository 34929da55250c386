/*
 * Carries the setup for a jellyfish graph: a list of per-leg node descriptions, serialized by both
 * the data contract serializer and protobuf-net. Clone copies the base fields and then rebuilds
 * the node list from per-item clones. The copy and the original therefore do not share list
 * entries. Node equality and hashing use every serialized field, which keeps the two consistent
 * for hash-based collections.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class JellyfishGraphPrepareEventArgs : PrepareEventArgs
    {
        public JellyfishGraphPrepareEventArgs()
        {
            NodeInfoList = new List<NodeInfo>();
        }

        [DataMember]
        [ProtoMember(1)]
        public List<NodeInfo> NodeInfoList { get; private set; }

        /// <summary>
        /// Reports 0 when the list is null instead of dereferencing it.
        /// </summary>
        public int NumNodes
        {
            get
            {
                if (NodeInfoList != null)
                {
                    return NodeInfoList.Count;
                }

                return 0;
            }
        }

        public override object Clone()
        {
            var clone = base.Clone() as JellyfishGraphPrepareEventArgs;
            // Replaces whatever list the base clone holds with a fresh one, pre-sized to the node
            // count so the adds below do not reallocate.
            clone.NodeInfoList = new List<NodeInfo>(this.NumNodes);

            // NOTE: we cannot simply copy the node info list, because the node info pointers will point to the wrong node
            NodeInfoList.ForEach(item => clone.NodeInfoList.Add((NodeInfo) item.Clone()));
            return clone;
        }

        [DataContract]
        [ProtoContract]
        public class NodeInfo : ICloneable
        {
            public NodeInfo()
            {

            }
            [DataMember]
            [ProtoMember(1)]
            public int LegNum { get; set; }
            [DataMember]
            [ProtoMember(2)]
            public string Label { get; set; }
            [DataMember]
            [ProtoMember(3)]
            public double DisplayAngle { get; set; }
            [DataMember]
            [ProtoMember(4)]
            public FormatComponentType ComponentType { get; set; }
            [DataMember]
            [ProtoMember(5)]
            public MeterEntry MeterEntry { get; set; }
            /// <summary>
            /// Shallow copy of all five properties; reference-typed values are shared, not
            /// duplicated.
            /// </summary>
            public object Clone()
            {
                return MemberwiseClone();
            }

            public override bool Equals(object obj)
            {
                return Equals(obj as NodeInfo);
            }

            protected bool Equals(NodeInfo other)
            {
                if (other == null)
                {
                    return false;
                }

                if (ReferenceEquals(other, this))
                {
                    return true;
                }

                // An exact runtime type match is required, so an instance of a derived type never
                // equals a base NodeInfo, even with equal fields.
                if (other.GetType() != this.GetType())
                {
                    return false;
                }

                return this.LegNum == other.LegNum && string.Equals(Label, other.Label) &&
                       this.DisplayAngle.Equals(other.DisplayAngle) && this.ComponentType == other.ComponentType &&
                       this.MeterEntry.Equals(other.MeterEntry);
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    // Combines the fields by multiplying by 397 and XOR-ing in unchecked
                    // arithmetic, so overflow wraps instead of throwing. It uses the same fields
                    // as Equals, so equal nodes hash equally, and a null Label contributes 0.
                    var hashCode = this.LegNum;
                    hashCode = (hashCode * 397) ^ (Label != null ? Label.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ this.DisplayAngle.GetHashCode();
                    hashCode = (hashCode * 397) ^ (int) this.ComponentType;
                    hashCode = (hashCode * 397) ^ this.MeterEntry.GetHashCode();
                    return hashCode;
                }
            }
        }
        
    }
}
