/*
 * Describes one card by index, name and an ordered set of port configurations, with value equality
 * over all three. Callers reading PortConfigurations get a fresh array built from DeepClones, so
 * changes they make to it do not reach the stored array.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes.IODevice
{
    [DataContract]
    public class CardConfiguration : IEquatable<CardConfiguration>
    {
        public CardConfiguration(int index, string name, PortConfiguration[] portConfigurations)
        {
            m_index = index;
            m_portConfigurations = portConfigurations;
            m_name = name;
        }

        public int Index => m_index;

        public string Name => m_name;

        public PortConfiguration[] PortConfigurations => m_portConfigurations.DeepClones().ToArray();

        public bool Equals(CardConfiguration other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            if (!Index.Equals(other.Index) || !Name.Equals(other.Name, StringComparison.Ordinal))
                return false;

            var otherPortConfigurations = other.PortConfigurations;
            if (!m_portConfigurations.Length.Equals(otherPortConfigurations.Length))
                return false;

            // Ports are compared pairwise in order, so the same ports in a different order make
            // the cards unequal; the length check above keeps Zip from stopping early at the end
            // of the shorter array.
            return !m_portConfigurations
                .Zip(otherPortConfigurations, (myPort, otherPort) => new {myPort, otherPort})
                .Any(pair => !pair.myPort.Equals(pair.otherPort));
        }

        public override bool Equals(object obj)
        {
            var objAsCardConfiguration = obj as CardConfiguration;
            if (objAsCardConfiguration == null)
                return false;

            return Equals(objAsCardConfiguration);
        }

        public override int GetHashCode()
        {
            // XOR over the name, the index and every port hash ignores port order, so reordered
            // ports give the same hash even though Equals says the cards differ; equal cards still
            // always hash alike.
            var hash = Name.GetHashCode() ^ Index.GetHashCode();
            foreach (var portConfiguration in PortConfigurations)
            {
                hash = hash ^ portConfiguration.GetHashCode();
            }

            return hash;
        }

        /// <summary>
        /// The DataMember names fix the serialized names as Index, Name and Ports, independent of
        /// the field names.
        /// </summary>
        [DataMember(Name = "Index")]
        private int m_index;

        [DataMember(Name = "Name")]
        private readonly string m_name;

        [DataMember(Name = "Ports")]
        private readonly PortConfiguration[] m_portConfigurations;
    }
}
