using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;
using PRIRORA.NetworkTypes.Constants;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes {
    /// <summary>
    /// Display numbers per path; -1 marks an entry without a display number.
    /// </summary>
    [DataContract, ProtoContract]
    public class PathDisplayNumMapValueEventArgs : ValueEventArgs {
        [DataMember, ProtoMember(1)]
        private List<Int32> m_displayNumbers;

        public PathDisplayNumMapValueEventArgs(List<Int32> displayNumbers) {
            PriroraAssert.Assert(displayNumbers != null);
            // Copied, so later changes to the caller's list do not reach this message.
            m_displayNumbers = new List<Int32>(displayNumbers);
        }

        /// <summary>
        /// Read-only view over the live list, not a snapshot.
        /// </summary>
        public ReadOnlyCollection<Int32> DisplayNumMap { get { return m_displayNumbers.AsReadOnly(); } }

        public PathDisplayNumMapValueEventArgs() {
            m_displayNumbers = new List<Int32>();
        }

        /// <summary>
        /// Ignores -1 entries. Example: {1, -1, -1, 2} has no duplicates; {1, 2, 1} does.
        /// </summary>
        public static bool MapContainsDuplicates(IList<Int32> displayNumbers) {
            return displayNumbers.Where(curNum => (curNum != PathDisplayNumMapConstants.NoDisplayNumber)).Count() != displayNumbers.Where(curNum => (curNum != PathDisplayNumMapConstants.NoDisplayNumber)).Distinct().Count();
        }


        /// <summary>
        /// The base clone copies fields by reference, so the list is replaced here to keep the
        /// clone independent.
        /// </summary>
        public override object Clone() {
            PathDisplayNumMapValueEventArgs clone = (PathDisplayNumMapValueEventArgs)base.Clone();
            clone.m_displayNumbers = new List<Int32>(m_displayNumbers);
            return clone;
        }


        public override string ToString() {
            StringBuilder sb = new StringBuilder(base.ToString());
            foreach (int curNum in m_displayNumbers) {
                sb.Append(" " + curNum.ToString());
            }
            return sb.ToString();
        }



        #region Equality and HashCode implementation

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(PathDisplayNumMapValueEventArgs other) {
            if(other == null) {
                return false;
            }
            if(ReferenceEquals(other, this)) {
                return true;
            }
            if(other.GetType() != GetType()) {
                return false;
            }
            // Order matters: {1, 2} is not equal to {2, 1}.
            return m_displayNumbers.SequenceEqual(other.m_displayNumbers);
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this 
        /// instance.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with the current <see cref="object"/>.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="object"/> is equal to the current
        /// <see cref="object"/>;
        /// otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj) {
            return Equals(obj as PathDisplayNumMapValueEventArgs);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="object"/>.
        /// </returns>
        public override int GetHashCode() {
            int retVal = 0;
            foreach (int curVal in m_displayNumbers) {
                // Order-sensitive: {1, 2} gives 1*17+2 = 19, and {2, 1} gives 35. Integer overflow
                // wraps unless the build is checked.
                retVal *= 17;
                retVal += curVal.GetHashCode();
            }
            return retVal;
        }
        #endregion
    }
}
