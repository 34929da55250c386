using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;
using PRIRORA.UtilsLib.Hashing;

namespace PRIRORA.NetworkTypes
{
	/// <summary>
	/// Protobuf field numbers 1 to 5 are part of the wire format; renumbering breaks existing
	/// peers.
	/// </summary>
	[DataContract]
	[ProtoContract]
	public class ControlId
	{
		[DataMember, ProtoMember(1)]
		private readonly string m_name;

		[DataMember, ProtoMember(2)]
		private readonly int m_regular;

		[DataMember, ProtoMember(3)]
		private readonly AssignerRegularity m_regularity;

		[DataMember, ProtoMember(4)]
		private readonly int m_index;

		// A uniquely generated 64-bit digest that acts as our hash code for "key" equality comparisons
		// To guarantee that this is the same between native and managed
		// contract, it is generated from the JenkinsHash of the other properties
		[DataMember, ProtoMember(5)]
		private readonly ulong m_hashU64;

		public ControlId(string name, AssignerRegularity regularity, int regular, int index)
		{
			m_name = string.Intern(name);
			m_regular = regular;
			m_regularity = regularity;
			m_index = index;
			// Takes regular before regularity here, but the hash still receives regularity before
			// regular, matching the other id types.
			m_hashU64 = GetHashCodeU64(name, regular, regularity, index);
		}

		public ControlId(ControlId controlId)
		{
			m_name = controlId.m_name;
			m_regular = controlId.m_regular;
			m_regularity = controlId.m_regularity;
			m_index = controlId.m_index;
			// Deliberately copy the 64 bit Hash, so we know it has the exact same hash as its older version
			m_hashU64 = controlId.m_hashU64;
		}

		public ControlId()
		{
			// Required for DataContractSerialization/WCF
		}

		public string Name
		{
			[DebuggerStepThrough()]
			get { return m_name; }
		}

		public int Regular
		{
			[DebuggerStepThrough()]
			get { return m_regular; }
		}

		public AssignerRegularity Regularity
		{
			[DebuggerStepThrough()]
			get { return m_regularity; }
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
			var control = new StringBuilder("\"", 128);
			control.Append(Name).Append("\" ").Append(Regularity).Append(" ").Append(Regular).Append(" ")
				.Append(Index);
			return control.ToString();
		}

		// NOTE: ALL controls expect a private implementation of GetHashCode
		// based on details of the object in a 64 Bit Jenkins Hash instance similar to
		// the one below:
		public static ulong GetHashCodeU64(
			string name,
			int regular,
			AssignerRegularity regularity,
			int index)
		{
			// Same input order as ControlGroupId, so equal details give equal hashes across both
			// types.
			return JenkinsHash64.Calculate(
				name,
				AssignerRegularityHelper.HashName(regularity),
				regular,
				index);
		}

		/// <summary>
		/// Compares the fields themselves rather than the hash, so it can tell apart two ids whose
		/// hashes collide.
		/// </summary>
		public bool DetailsAreEqual(ControlId other)
		{
			// Hash code of m_name is not safe, check using ordinal here
			return m_name.Equals(other.m_name, StringComparison.Ordinal)
				   && m_regular == other.m_regular
				   && m_regularity == other.m_regularity
				   && m_index == other.m_index;
		}

		[SuppressMessage("Microsoft.Usage", "CA2218:OverrideGetHashCodeOnOverridingEquals",
			Justification = "Mismatch between .NET and Native Hash Functions")]
		public bool Equals(ControlId other)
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

			// Check hashes are exactly the same, this is cified in .HashU64, initialised from exactly
			// the same method as the native version does
			return m_hashU64 == other.m_hashU64;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as ControlId);
		}

		// CA2218 is suppressed due to ControlId's hash function needing to match its
		// C++ counterpart exactly.

		public override int GetHashCode()
		{
			// Folds the two 32-bit halves of HashU64 together, so equal HashU64 always gives an
			// equal hash code, in line with Equals.
			return unchecked((int)(m_hashU64 >> 32) ^ (int)m_hashU64);
		}
	}
}
