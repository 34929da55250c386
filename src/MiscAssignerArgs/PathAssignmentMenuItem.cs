/*
 * Describes one entry of a path-assignment menu as a data-contract object. It pairs a display name
 * and context text, used only for showing, with a regularity, regular and index that identify the
 * entry.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace PRIRORA.NetworkTypes.MiscAssignerArgs
{
    [DataContract]
    public class PathAssignmentMenuItem : IEquatable<PathAssignmentMenuItem>
    {
        [DataMember] private readonly AssignerRegularity m_regularity;

        [DataMember] private readonly int m_regular;

        [DataMember] private readonly int m_index;

        [DataMember] private string m_displayName = "";

        [DataMember] private string m_contextDisplay = "";

        /// <summary>
        /// The display name is stored as given, null included, and the context text defaults to
        /// empty.
        /// </summary>
        public PathAssignmentMenuItem(string displayName, AssignerRegularity regularity, int regular, int index, string contextDisplay = "")
        {
            m_displayName = displayName;
            m_regularity = regularity;
            m_regular = regular;
            m_index = index;
            m_contextDisplay = contextDisplay;
        }

        public string DisplayName
        {
            get => m_displayName;
            set => m_displayName = value;
        }

        public int Regular => m_regular;

        public AssignerRegularity Regularity => m_regularity;

        public int Index => m_index;

        public string ContextDisplay {
            get => m_contextDisplay;
            set => m_contextDisplay = value;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PathAssignmentMenuItem);
        }

        /// <summary>
        /// Only regularity, regular and index decide equality, so items that differ just in display
        /// name or context text are equal; GetHashCode mixes the same three fields.
        /// </summary>
        public bool Equals(PathAssignmentMenuItem other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            return other.Regularity == Regularity && other.Regular == Regular && other.Index == Index;
        }

        public override int GetHashCode()
        {
            return (((397 ^ (int) m_regularity) * 397) ^ m_regular) * 397 ^ m_index;
        }

        /// <summary>
        /// Output starts with a double quote and a space, followed by regularity, regular and
        /// index, so regular 3 and index 1 end in "3 1"; the display name is left out.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder("");

            sb.Append("\" " + Regularity + " " + Regular + " " + Index);
            return sb.ToString();
        }
    }
}
