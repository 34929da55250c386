/*
 * Carries a list of booleans as a value event that both protobuf and data-contract serialization
 * can handle. It exposes the list read-only and compares instances element by element.
 */
namespace PRIRORA.NetworkTypes
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using ProtoBuf;
    using PRIRORA.UtilsLib;

    [ProtoContract, DataContract]
    public class BoolListValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Protobuf field 1. It is readonly, but the public constructor stores the caller's list
        /// without copying, so later changes to that list show through here.
        /// </summary>
        [DataMember, ProtoMember(1)]
        private readonly List<bool> m_boolListValue;

        public BoolListValueEventArgs(List<bool> boolListValue)
        {
            m_boolListValue = boolListValue;
        }

        public BoolListValueEventArgs()
        {
            m_boolListValue = new List<bool>();
        }

        public ReadOnlyCollection<bool> BoolListValue
        {
            get
            {
                // Wraps the live list rather than copying it, so readers see later changes but
                // cannot modify the list through this property.
                return m_boolListValue.AsReadOnly();
            }
        }

        public override string ToString()
        {
            return base.ToString() + " " + string.Join(",", m_boolListValue);
        }

        public override object Clone()
        {
            // Copies the list so that the clone does not share its backing list with this
            // instance.
            return new BoolListValueEventArgs(new List<bool>(m_boolListValue));
        }

        #region Equals
        public override bool Equals(object obj)
        {
            return Equals(obj as BoolListValueEventArgs);
        }

        protected bool Equals(BoolListValueEventArgs other)
        {
            if (other == null) return false;
            if (ReferenceEquals(other, this)) return true;
            // The exact type must match, so a subclass instance never equals a base instance.
            if (other.GetType() != GetType()) return false;
            if (other.BoolListValue.Count != BoolListValue.Count) return false;
            // The counts were checked above, so indexing other by i stays in range. The result is
            // true when no position differs.
            return !BoolListValue.Where((t, i) => other.BoolListValue[i] != t).Any();
        }

        public override int GetHashCode()
        {
            // The hash is taken over the list contents, matching the element-wise comparison in
            // Equals.
            return m_boolListValue.GetHashCodeOfEnumerable();
        }
        #endregion
    }
}
