/*
 * Describes one soft-key function entry offered in a menu, serializable by data contract and
 * protobuf. The function name, regularity, regular, index and location identify the function.
 * GetFunctionId turns exactly those five into a NetworkFunctionId, and equality and hashing use
 * the same five. The display strings and the display-number flag take no part in identity, and the
 * strings can be changed after construction.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.MiscAssignerArgs
{
    [ProtoContract]
    [DataContract]
    public class SoftKeyFunctionMenuItem : IEquatable<SoftKeyFunctionMenuItem>
    {
        [DataMember] 
        [ProtoMember(1)] 
        private string m_displayName = string.Empty;

        [DataMember] 
        [ProtoMember(2)] 
        private readonly string m_functionName = string.Empty;

        [DataMember]
        [ProtoMember(3)]
        private readonly AssignerRegularity m_regularity;

        [ProtoMember(4)]
        [DataMember]
        private readonly int m_regular;

        [ProtoMember(5)]
        [DataMember]
        private readonly int m_index;

        [ProtoMember(6)]
        [DataMember]
        private readonly AssignerFunctionLocation m_location;

        [ProtoMember(7)]
        [DataMember]
        private readonly bool m_isDisplayNumber;

        [ProtoMember(8)]
        [DataMember] 
        private string m_contextDisplay = string.Empty;

        [ProtoMember(9)]
        [DataMember] 
        private string m_buttonDisplayName = string.Empty;

        [DataMember] 
        [ProtoMember(10)]
        private string m_displayNameWithContext = string.Empty;

        /// <summary>
        /// The three optional display strings turn null into empty, but the display name and
        /// function name are stored as given, so either may be null.
        /// </summary>
        public SoftKeyFunctionMenuItem(string displayName, string functionName, AssignerRegularity regularity, int regular, int index, AssignerFunctionLocation location, bool isDisplayNumber, string contextDisplay = null, string buttonDisplayName = null, string displayNameWithContext = null)
        {
            m_displayName = displayName;
            m_functionName = functionName;
            m_regularity = regularity;
            m_regular = regular;
            m_index = index;
            m_location = location;
            m_isDisplayNumber = isDisplayNumber;
            m_contextDisplay = contextDisplay ?? string.Empty;
            m_buttonDisplayName = buttonDisplayName ?? string.Empty;
            m_displayNameWithContext = displayNameWithContext ?? string.Empty;
        }

        /// <summary>
        /// Leaves every string empty and the other fields at their defaults.
        /// </summary>
        public SoftKeyFunctionMenuItem()
        {
        }

        public string DisplayName {
            get => m_displayName;
            set => m_displayName = value; 
        }

        public string Name => m_functionName;

        public int Regular => m_regular;

        public AssignerRegularity Regularity => m_regularity;

        public int Index => m_index;

        public AssignerFunctionLocation Location => m_location;

        public bool IsDisplayNumber => m_isDisplayNumber;

        public string ContextDisplay {
            get => m_contextDisplay;
            set => m_contextDisplay = value;
        }

        public string ButtonDisplayName {
            get => m_buttonDisplayName;
            set => m_buttonDisplayName = value;
        }

        public string DisplayNameWithContext {
            get => m_displayNameWithContext;
            set => m_displayNameWithContext = value;
        }

        /// <summary>
        /// Built from the same five fields that Equals compares, so equal items yield ids made from
        /// equal values.
        /// </summary>
        public NetworkFunctionId GetFunctionId()
        {
            return new NetworkFunctionId(Name, Regularity, Regular, Index, Location);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SoftKeyFunctionMenuItem);
        }

        /// <summary>
        /// Name, regularity, regular, index and location must all match; the display texts and
        /// IsDisplayNumber are ignored.
        /// </summary>
        public bool Equals(SoftKeyFunctionMenuItem other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            return other.Name == Name
                   && other.Regularity == Regularity
                   && other.Regular == Regular
                   && other.Index == Index
                   && other.Location == Location;
        }

        /// <summary>
        /// Counts a null function name as 0, then folds in the other fields with the 397 multiplier
        /// in the order Equals compares them.
        /// </summary>
        public override int GetHashCode()
        {
            return ((((( m_functionName != null ? m_functionName.GetHashCode() : 0) * 397) ^ (int) m_regularity) * 397 ^ m_regular) * 397 ^ m_index) * 397 ^ (int) m_location;
        }

        /// <summary>
        /// Prints the name, a double quote and a space, then regularity, regular and index; a
        /// function named Mute with regular 3 and index 1 starts with Mute and a quote and ends in
        /// "3 1". The display texts are left out.
        /// </summary>
        public override string ToString()
        {
            StringBuilder s = new StringBuilder();
            s.Append(Name + "\" " + Regularity + " " + Regular + " " + Index);
            return s.ToString();
        }
    }
}
