using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text;
using PRIRORA.UtilsLib.Hashing;

namespace PRIRORA.NetworkTypes
{
	/// <summary>
	/// Identifies a control group by name, regularity, regular and index; equality rests only on
	/// the 64-bit hash so it agrees with the native side.
	/// </summary>
	[DataContract]
	public class ControlGroupId
	{
		// ReSharper disable once InconsistentNaming
		[DataMember]
		private readonly string m_name;

		[DataMember]
		private readonly AssignerRegularity m_regularity;

		[DataMember]
		private readonly int m_regular;

		[DataMember]
		private readonly int m_index;

		// A uniquely generated 64-bit digest that acts as our hash code for "key" equality comparisons
		// To guarantee that this is the same between native and managed
		// contract, it is generated from the JenkinsHash of the other properties
		[DataMember]
		private readonly ulong m_hashU64;

		// ReSharper disable once NotNullMemberIsNotInitialized
		public ControlGroupId()
		{
			// Required for DataContractSerialization/WCF
		}

		public ControlGroupId(
			string name,
			AssignerRegularity regularity,
			int regular,
			int index)
		{
			// Interning the name lets many ids with the same name share one string instance.
			m_name = string.Intern(name);
			m_regularity = regularity;
			m_regular = regular;
			m_index = index;
			// The hash is taken once here; the fields are readonly, so it never goes stale after
			// construction.
			m_hashU64 = GetHashCodeU64(name, regularity, regular, index);
		}

		public ControlGroupId(ControlGroupId controlGroupId)
		{
			m_name = controlGroupId.m_name;
			m_regularity = controlGroupId.m_regularity;
			m_regular = controlGroupId.m_regular;
			m_index = controlGroupId.m_index;
			// Deliberately copy the 64 bit Hash, so we know it has the exact same hash as its older version
			m_hashU64 = controlGroupId.m_hashU64;
		}

		public string Name
		{
            get { return m_name; }
		}
		public AssignerRegularity Regularity
		{
            get { return m_regularity; }
		}
		public int Regular
        {
            get { return m_regular; }
		}
		public int Index
		{
            get { return m_index; }
		}

		public ulong HashU64
		{
            get { return m_hashU64; }
		}

		public override string ToString()
		{
			var control = new StringBuilder("\"", 128);
			control.Append(Name).Append("\" ").Append(Regularity).Append(" ").Append(Regular).Append(" ")
				.Append(Index);
			return control.ToString();
		}

		// NOTE: ALL control based SIGs and Functions expect a private implementation of GetHashCode
		// based on details of the object in a 64 Bit Jenkins Hash Instance, similiar to the one
		// below:
		public static ulong GetHashCodeU64(
			string name,
			AssignerRegularity regularity,
			int regular,
			int index)
		{
			// Argument order is name, regularity name, regular, index; changing it changes every
			// hash and breaks agreement with the native side.
			return JenkinsHash64.Calculate(
				name,
				AssignerRegularityHelper.HashName(regularity),
				regular,
				index);
		}

		[SuppressMessage("Microsoft.Usage", "CA2218:OverrideGetHashCodeOnOverridingEquals",
			Justification = "Mismatch between .NET and Native Hash Functions")]
		public bool Equals(ControlGroupId other)
		{
			if (other == null)
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// A subclass instance is never equal to a base instance, even with the same hash.
			if (other.GetType() != GetType())
			{
				return false;
			}

			// Check hashes are exactly the same, this is cified in .HashU64, intialised from exactly
			// the same method as the native version does
			return m_hashU64 == other.m_hashU64;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as ControlGroupId);
		}

		// CA2218 is suppressed due to ControlGroupID's hash function needing to match its
		// C++ counterpart exactly.

		public override int GetHashCode()
		{
			// Built from HashU64, which Equals compares.
			return m_hashU64.GetHashCode();
		}
	}
}
