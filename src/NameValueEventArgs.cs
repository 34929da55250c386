/*
 * Carries a long name together with its edit status as an event value. Equality and the hash both
 * ignore the name when the status is NoEdit, so those two stay consistent with each other. A
 * cloning constructor copies another instance and replaces only the parts it is given. The
 * prepare-event type declared here has only a private constructor.
 */
using System;
using System.Text;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
    /// <summary>
    /// Its only constructor is private, so code outside the class cannot create it with new.
    /// </summary>
    public class NameValuePrepareEventArgs : PrepareEventArgs {

        private NameValuePrepareEventArgs() {
        }
    }

    [ProtoContract, DataContract]
    public class NameValueEventArgs : ValueEventArgs {
        [DataMember, ProtoMember(1)]
        private readonly NameEditStatus m_longNameEditStatus;
        /// <summary>
        /// The field initializer runs before every constructor, so the parameterless form yields an
        /// empty name. The two-argument constructor can still store null.
        /// </summary>
        [ProtoMember(3), DataMember]
        private readonly string m_longName = "";

        public NameValueEventArgs() { }

        /// <summary>
        /// Constructor that clones an original NameValuesArgs argument and optionally modifies select elements.
        /// </summary>
        /// <param name="nameToClone">The name to clone.</param>
        /// <param name="longNameEditStatus">Edit status of the long name.</param>
        /// <param name="longName">The long name.</param>
        public NameValueEventArgs( NameValueEventArgs nameToClone, NameEditStatus? longNameEditStatus = null, string longName = null) {
            // Passing null for either optional argument keeps the source's value, so this
            // constructor cannot set the name to null. nameToClone itself must not be null.
            m_longNameEditStatus = longNameEditStatus.HasValue ? longNameEditStatus.Value : nameToClone.m_longNameEditStatus;
            m_longName = longName ?? nameToClone.m_longName;
        }

        public NameValueEventArgs(NameEditStatus longNameEditStatus, string longName) {
            m_longNameEditStatus = longNameEditStatus;
            m_longName = longName;
        }

        /// <summary>
        /// Status for the name of the path
        /// </summary>
        public NameEditStatus LongNameEditStatus { get { return m_longNameEditStatus; } }

        /// <summary>
        /// Long name
        /// </summary>
        public string LongName { get { return m_longName; } }

        #region Comparison
        /// <summary>
        /// There is no reference shortcut here, since Equals(object) already handles same-instance
        /// calls. The exact type must match.
        /// </summary>
        public bool Equals(NameValueEventArgs other) {
            if (other == null) {
                return false;
            }
            if (other.GetType() != GetType()) {
                return false;
            }
            // With both statuses NoEdit the names are ignored, so (NoEdit, "A") equals (NoEdit,
            // "B"). For any other status the names are compared ordinally. This requires
            // m_longName to be non-null, because a method is called on it.
            return m_longNameEditStatus == other.m_longNameEditStatus && ((m_longNameEditStatus == NameEditStatus.NoEdit) 
                || m_longName.Equals(other.m_longName, StringComparison.Ordinal));
        }

        public override bool Equals(object obj) {
            if (ReferenceEquals(obj, this)) {
                return true;
            }
            return Equals(obj as NameValueEventArgs);
        }

        public override int GetHashCode() {
            int hashValue = m_longNameEditStatus.GetHashCode();

            // Mirrors Equals by hashing the name only when the status is not NoEdit, so objects
            // that are equal also hash equal.
            if (m_longNameEditStatus != NameEditStatus.NoEdit) {
                hashValue ^= m_longName.GetHashCode();
            }
            return hashValue;
        }
        #endregion

        #region DebugDisplayMethods

        public override string ToString() {
            StringBuilder result = new StringBuilder(base.ToString());
            result.Append(" \n");
            result.Append("Long: Status=").Append(m_longNameEditStatus).Append(": \"").Append(m_longName).Append("\" \n");
            return result.ToString();
        }

        public override string ToDisplayString() {
            // Shows only the name, with no status.
            return m_longName;
        }

        #endregion
    }
}
