/*
 * Holds one selectable menu entry as a display name plus four values: regularity, regular number,
 * index and tablet command. DataContract attributes on its private fields serialise it. Only
 * DisplayName can change after construction; the constructor fixes the other four. Equality and
 * hashing both use all five values, so two separately built entries with the same values are equal
 * and hash alike.
 */
using System;
using System.Runtime.Serialization;
using PRIRORA.NetworkTypes.TabletBridge;

namespace PRIRORA.NetworkTypes.MiscAssignerArgs
{
    [DataContract]
    public class AuxSelectionMenuItem : IEquatable<AuxSelectionMenuItem>
    {
        /// <summary>
        /// The fields carry DataMember, not the properties, so the serialised member names are
        /// these private field names and renaming a field changes them.
        /// </summary>
        [DataMember]
        private readonly AssignerRegularity m_regularity;
        [DataMember]
        private readonly int m_regular;
        [DataMember]
        private readonly int m_index;
        [DataMember]
        private readonly TabletConnectionCommand m_command;
        /// <summary>
        /// The constructor replaces the "" start value with whatever it receives, null included;
        /// GetHashCode and Equals both accept a null name.
        /// </summary>
        [DataMember]
        private string m_displayName = "";

        public AuxSelectionMenuItem(string displayName, AssignerRegularity regularity, int regular, int index, TabletConnectionCommand cmd)
        {
            m_displayName = displayName;
            m_regularity = regularity;
            m_regular = regular;
            m_index = index;
            m_command = cmd;
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-XOR wrap on overflow instead of throwing in a
            // checked build. Example: a null name gives 0, a next value of 1 gives 0*397^1 = 1,
            // and a following 2 gives 397^2 = 399.
            unchecked
            {
                int hashCode = (m_displayName != null ? m_displayName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (int)m_regularity;
                hashCode = (hashCode * 397) ^ m_regular;
                hashCode = (hashCode * 397) ^ m_index;
                hashCode = (hashCode * 397) ^ (int)m_command;
                return hashCode;
            }
        }

        public string DisplayName
        {
            get { return m_displayName; }
            set { m_displayName = value; }
        }

        public int Regular
        {
            get { return m_regular; }
        }

        public AssignerRegularity Regularity
        {
            get { return m_regularity; }
        }

        public int Index
        {
            get { return m_index; }
        }

        public TabletConnectionCommand Command
        {
            get { return m_command; }
        }

        public override bool Equals(object obj)
        {
            // Both operands are typed object here, so this == compares references.
            if (this == obj) return true;

            if (!ReferenceEquals(obj, null))
            {
                // An instance of a derived type never equals a base instance, even when their
                // values match.
                if (obj.GetType() != GetType()) return false;

                return Equals((AuxSelectionMenuItem)obj);
            }

            return false;
        }

        public bool Equals(AuxSelectionMenuItem other)
        {
            if (ReferenceEquals(other, null)) return false;

            if (ReferenceEquals(this, other)) return true;

            // Names are compared ordinally, so "Aux" and "aux" are different entries.
            return string.Equals(m_displayName, other.m_displayName, StringComparison.Ordinal) && m_regularity == other.m_regularity && m_regular == other.m_regular && m_index == other.m_index && m_command == other.m_command;
        }
    }
}
