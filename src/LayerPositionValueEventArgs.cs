/*
 * Carries a layer name and a layer index as an event value, comparing names ordinally. Both
 * members are settable, so changing one after the object is used as a key changes its hash.
 */
using System;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoBuf.ProtoContract]
    public class LayerPositionValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Leaves the name null and the index 0 for serializers to fill.
        /// </summary>
        public LayerPositionValueEventArgs()
        {
            // do nothing
        }

        public LayerPositionValueEventArgs(string layerName, int layerIndex)
        {
            LayerName = layerName;
            LayerIndex = layerIndex;
        }

        [DataMember]
        [ProtoBuf.ProtoMember(1)] // ValueEventArgs 10
        public string LayerName
        {
            get;
            set;
        }

        [DataMember]
        [ProtoBuf.ProtoMember(2)] // ValueEventArgs 10
        public int LayerIndex
        {
            get;
            set;
        }

        public override string ToString()
        {
            return base.ToString() + " " + LayerName + " " + LayerIndex;
        }

        public override string ToDisplayString()
        {
            // Example: Main and 2 give "Main 2"; a null name gives " 2".
            return $"{LayerName} {LayerIndex}";
        }

        public bool Equals(LayerPositionValueEventArgs other)
        {
            if (other is null) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            if (other.GetType() != GetType()) { return false; }
            // Ordinal comparison is case-sensitive and culture-free, so "Top" and "top" differ;
            // two null names count as equal.
            return String.Equals(LayerName, other.LayerName, StringComparison.Ordinal) &&
                   LayerIndex == other.LayerIndex;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as LayerPositionValueEventArgs);
        }

        public override int GetHashCode()
        {
            // A null name hashes as 0, which agrees with Equals treating two null names as equal.
            return (LayerName?.GetHashCode() ?? 0) ^ LayerIndex;
        }
    }
}
