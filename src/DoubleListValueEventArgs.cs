/*
 * Value event carrying a list of doubles as protobuf field 1. Equality is element-wise, and the
 * hash is taken over the list contents.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract, DataContract]
    public class DoubleListValueEventArgs : ValueEventArgs
    {
        public DoubleListValueEventArgs(List<double> doubleListValue)
        {
            DoubleListValue = doubleListValue;
        }

        public DoubleListValueEventArgs()
        {
            DoubleListValue = new List<double>();
        }

        /// <summary>
        /// Settable from outside, so the list held here can be replaced after construction. The
        /// parameterless constructor starts it empty.
        /// </summary>
        [ProtoMember(1), DataMember]
        public List<double> DoubleListValue { get; set; }

        #region Equals
        protected bool Equals(DoubleListValueEventArgs other)
        {
            if (other == null) return false;
            if (ReferenceEquals(other, this)) return true;
            if (other.GetType() != GetType()) return false;
            if (other.DoubleListValue.Count != DoubleListValue.Count) return false;
            // Counts were compared first, so other's index stays in range. The double.Equals call
            // makes NaN match NaN.
            return !DoubleListValue.Where((t, i) => !t.Equals(other.DoubleListValue[i])).Any();
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as DoubleListValueEventArgs);
        }

        public override int GetHashCode()
        {
            return DoubleListValue.GetHashCodeOfEnumerable();
        }
        #endregion

        public override string ToString()
        {
            if (DoubleListValue == null)
            {
                // A null list is reported as text rather than formatted.
                return base.ToString() + " (null list)";
            }
            return base.ToString() + " " + DoubleListValue.AsString();
        }

    }
}
