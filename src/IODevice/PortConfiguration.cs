using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.IODevice
{
    /// <summary>
    /// Messages View/Model 2.0 to Engine to manage Redundancy
    /// </summary>

    [DataContract]
    public class PortConfiguration : IEquatable<PortConfiguration>, UtilsLib.IDeepCloneable
    {
        /// <summary>
        /// The index is set only here and has no setter, so a configuration keeps its port position
        /// for its whole life.
        /// </summary>
        public PortConfiguration(int indexInRange)
        {
            m_indexInRange = indexInRange;
        }

        /// <summary>
        /// Compares element by element in enumeration order, so the same settings in a different
        /// order are unequal. Two nulls are equal, and null never equals a non-null collection,
        /// even an empty one. The count check runs first so that Zip cannot stop early on the
        /// shorter side and report a false match.
        /// </summary>
        private static bool CollectionsAreEqual<T>(ICollection<T> firstCollection, ICollection<T> secondCollection)
            where T : IEquatable<T>
        {
            if (firstCollection == null)
            {
                return (secondCollection == null);
            }
            if (secondCollection == null)
            {
                return false;
            }

            if (firstCollection.Count != secondCollection.Count)
            {
                return false;
            }
            if (firstCollection.Zip(secondCollection, (firstElement, secondElement) =>
                new { firstElement, secondElement }).Any(pair => !pair.firstElement.Equals(pair.secondElement)))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 0..n where n is the number of ports on the card - 1
        /// </summary>
        public int IndexInRange
        {
            get
            {
                return m_indexInRange;
            }
        }

        [DataMember]
        public Redundancy Redundancy { get; set; }

        public DeviceSettings[] DevicesSettings
        {
            get
            {
                return m_devicesSettings;
            }
            set
            {
                m_devicesSettings = value;
            }
        }
        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>true if the current object is equal to the other parameter; otherwise, false.</returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(PortConfiguration other)
        {
            if(other == null)
            {
                return false;
            }
            if(ReferenceEquals(this, other))
            {
                return true;
            }
            // Redundancy is a struct, so this compares field values, not references.
            if(IndexInRange.Equals(other.IndexInRange) == false ||
                Redundancy.Equals(other.Redundancy) == false)
            {
                return false;
            }

            return CollectionsAreEqual(m_devicesSettings, other.DevicesSettings);
        }

        //
        // Summary:
        //     Determines whether the specified object is equal to the current object.
        //
        // Parameters:
        //   obj:
        //     The object to compare with the current object.
        //
        // Returns:
        //     true if the specified object is equal to the current object; otherwise, false.
        public override bool Equals(object obj)
        {
            var otherPortConfiguration = (obj as PortConfiguration);
            if(otherPortConfiguration == null)
            {
                return false;
            }

            return Equals(otherPortConfiguration);
        }

        //
        // Summary:
        //     Serves as a hash function for a particular type.
        //
        // Returns:
        //     A hash code for the current System.Object.
        public override int GetHashCode()
        {
            // Fields are combined by XOR, starting from the index. For example, IndexInRange 3
            // contributes 3 before the redundancy hash is mixed in.
            int hashCode = IndexInRange.GetHashCode()^
                Redundancy.GetHashCode();
            // A null array adds nothing to the hash, so null and empty hash alike even though
            // Equals tells them apart.
            if (m_devicesSettings != null)
            {
                foreach(DeviceSettings deviceSetting in m_devicesSettings)
                {
                    hashCode = hashCode ^ deviceSetting.GetHashCode();
                }
            }
            return hashCode;
        }

        public object DeepClone()
        {
            // Redundancy is a struct, so it is copied by value here. The array is copied, and each
            // settings object that can deep-clone itself is cloned.
            return new PortConfiguration(IndexInRange)
            {
                Redundancy = this.Redundancy,
                DevicesSettings = this.DevicesSettings?.Select(settings => settings is UtilsLib.IDeepCloneable cloneable ? (DeviceSettings)cloneable.DeepClone() : settings).ToArray()
            };
        }

        [DataMember(Name = "IndexOnCard")]
        private readonly int m_indexInRange;
        [DataMember(Name = "Devices")]
        private DeviceSettings[] m_devicesSettings;
        /// <summary>
        /// These two members are kept only so that payloads still carrying SampleRate and PortLock
        /// map onto something. EmitDefaultValue = false means they are written only when they hold
        /// a non-default value.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "SampleRate")]
        private int m_deprecatedSampleRate;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "PortLock")]
        private PortLock m_deprecatedPortLock;
    }
}
