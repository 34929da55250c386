using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;
using PRIRORA.UtilsLib.Hashing;

namespace PRIRORA.NetworkTypes
{
	/// <summary>
	/// Carries the same fields and hash scheme as ControlGroupId, but names a function group rather
	/// than a control group.
	/// </summary>
	[DataContract]
	public class FunctionGroupId
	{
		// ReSharper disable once InconsistentNaming
		[DataMember]
		private readonly string m_name;

		[DataMember]
		private readonly int m_regular;

		[DataMember]
		private readonly AssignerRegularity m_regularity;

		[DataMember]
		private readonly int m_index;

		// A uniquely generated 64-bit digest that acts as our hash code for "key" equality comparisons
		// To guarantee that this is the same between native and managed
		// contract, it is generated from the JenkinsHash of the other properties
		[DataMember]
		private readonly ulong m_hashU64;

		// ReSharper disable once NotNullMemberIsNotInitialized
		public FunctionGroupId()
		{
			// Required for DataContractSerialization/WCF
		}
		public FunctionGroupId(
			string name,
			AssignerRegularity regularity,
			int regular,
			int index)
		{
			m_name = string.Intern(name);
			m_regularity = regularity;
			m_regular = regular;
			m_index = index;
			// Passes regular before regularity to match this type's GetHashCodeU64 signature; the
			// hash input order stays the same as ControlGroupId.
			m_hashU64 = GetHashCodeU64(name, regular, regularity, index);
		}

		public FunctionGroupId(FunctionGroupId functionGroupId)
		{
			m_name = functionGroupId.m_name;
			m_regularity = functionGroupId.m_regularity;
			m_regular = functionGroupId.m_regular;
			m_index = functionGroupId.m_index;
			// Deliberately copy the 64 bit Hash, so we know it has the exact same hash as its older version
			m_hashU64 = functionGroupId.m_hashU64;
		}

		public string Name
		{
			[DebuggerStepThrough()]
			get { return m_name; }
		}
		public AssignerRegularity Regularity
		{
			[DebuggerStepThrough()]
            get { return m_regularity; }
		}
		public int Regular
		{
			[DebuggerStepThrough()]
            get { return m_regular; }
		}
		public int Index
		{
			[DebuggerStepThrough()]
            get { return m_index; }
		}

		public ulong HashU64
		{
			[DebuggerStepThrough()]
            get { return m_hashU64; }
		}

		public override string ToString()
		{
			var function = new StringBuilder("\"", 128);
			function.Append(Name).Append("\" ").Append(Regularity).Append(" ").Append(Regular).Append(" ")
				.Append(Index);
			return function.ToString();
		}

		// NOTE: ALL Function based SIGs and Functions expect a private implementation of GetHashCode
		// based on details of the object in a 64 Bit Jenkins Hash instance similar to
		// the one below:
		public static ulong GetHashCodeU64(
			string name,
			int regular,
			AssignerRegularity regularity,
			int index)
		{
			// Must keep this input order, or ids built here stop matching those built on the
			// native side.
			return JenkinsHash64.Calculate(
				name,
				AssignerRegularityHelper.HashName(regularity),
				regular,
				index);
		}

		[SuppressMessage("Microsoft.Usage", "CA2218:OverrideGetHashCodeOnOverridingEquals",
			Justification = "Mismatch between .NET and Native Hash Functions")]
		public bool Equals(FunctionGroupId other)
		{
			if (other == null)
			{
				return false;
			}
			if (ReferenceEquals(this, other))
			{
				return true;
			}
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
			return Equals(obj as FunctionGroupId);
		}

		// CA2218 is suppressed due to FunctionGroupId's hash function needing to match its
		// C++ counterpart exactly.

		public override int GetHashCode()
		{
			// Mixed from the fields rather than HashU64, so this hash code is independent of the
			// 64-bit hash used by Equals.
			return m_name.GetHashCode() ^ Convert.ToInt32(m_regularity, CultureInfo.InvariantCulture) ^ m_regular ^ m_index;
		}

	}
}
