using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;
using PRIRORA.UtilsLib.Hashing;

namespace PRIRORA.NetworkTypes
{
	[DataContract]
	[ProtoContract]
	[ProtoInclude(100, typeof (NetworkFunctionId))]
	[KnownType(typeof (NetworkFunctionId))]
	public partial class FunctionId
	{
		/// <summary>
		/// Protobuf field numbers 1 to 5 are fixed; NetworkFunctionId is reached through
		/// ProtoInclude tag 100, so neither may collide.
		/// </summary>
		[DataMember, ProtoMember(1)]
		private readonly string m_name;

		[DataMember, ProtoMember(2)]
		private readonly AssignerRegularity m_regularity;

		[DataMember, ProtoMember(3)]
		private readonly int m_regular;

		[DataMember, ProtoMember(4)]
		private readonly int m_index;

		// A uniquely generated 64-bit digest that acts as our hash code for "key" equality comparisons
		// To guarantee that this is the same between native and managed
		// contract, it is generated from the JenkinsHash of the other properties
		[DataMember, ProtoMember(5)]
		private readonly ulong m_hashU64;

		/// <summary>
		/// Counts intern lookups that found an existing instance; it is shown only by
		/// ShowCacheStats.
		/// </summary>
		private static int s_cacheHits;

		public FunctionId(string name, AssignerRegularity regularity, int regular, int index)
		{
			m_name = string.Intern(name);
			m_regular = regular;
			m_regularity = regularity;
			m_index = index;
			m_hashU64 = GetHashCodeU64(name, regularity, regular, index);
		}

		public FunctionId(FunctionId functionId)
		{
			m_name = functionId.m_name;
			m_regular = functionId.m_regular;
			m_regularity = functionId.m_regularity;
			m_index = functionId.m_index;
			// Deliberately copy the 64 bit Hash, so we know it has the exact same hash as its older version
			m_hashU64 = functionId.m_hashU64;
		}

		/// <summary>
		/// A copy with the given details changed (null keeps the original's); unlike the plain
		/// copy, the hash is worked out again from the new details.
		/// </summary>
		public FunctionId(FunctionId original, string name, AssignerRegularity? regularity, int? regular, int? index)
			: this(name ?? original.m_name, regularity ?? original.m_regularity, regular ?? original.m_regular, index ?? original.m_index)
		{
		}

		// ReSharper disable once NotNullMemberIsNotInitialized
		public FunctionId()
		{
			// Required for DataContractSerialization/WCF
		}

		// Move reuseable FunctionId instances between C# and C++ instances, to save repeat memory allocations.
		private static readonly Dictionary<ulong, FunctionId> s_internStore = new Dictionary<ulong, FunctionId>();

		// Create a copy of the function id object with an optionally modified name, regularity, regular or index.
		// Subclasses should override this so they return their specific type of FunctionId with visibility and
		// location properties intact.
		public virtual FunctionId CloneAndModify(
			string name = null,
			AssignerRegularity? regularity = null,
			int? regular = null,
			int? index = null)
		{
			// Null arguments keep this instance's value for that field.
			return new FunctionId(this, name, regularity, regular, index);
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
			var function = new StringBuilder("\"", 128);
			function.Append(Name).Append("\" ").Append(Regularity).Append(" ").Append(Regular).Append(" ")
				.Append(Index);
			return function.ToString();
		}

		public string SignatureString()
		{
			// Values are joined with no separator, so different field values can produce the same
			// signature, e.g. regular 1 with index 23 and regular 12 with index 3.
			var signatureBuilder = new StringBuilder(Name, 64);
			signatureBuilder.Append(Regular).Append(Regularity).Append(Index);
			return signatureBuilder.ToString();
		}

		// NOTE: ALL Function based SIGs and Functions expect a private implementation of GetHashCode
		// based on details of the object in a 64 Bit Jenkins Hash instance similar to
		// the one below:
		public static ulong GetHashCodeU64(
			string name,
			AssignerRegularity regularity,
			int regular,
			int index)
		{
			return JenkinsHash64.Calculate(
				name,
				AssignerRegularityHelper.HashName(regularity),
				regular,
				index);
		}

		/// <summary>
		/// Throws if other is null, because there is no null check before other.m_name is read.
		/// </summary>
		public bool DetailsAreEqual(FunctionId other)
		{
			return m_name.Equals(other.m_name, StringComparison.Ordinal)
				   && m_regular == other.m_regular
				   && m_regularity == other.m_regularity
				   && m_index == other.m_index;
		}

		public bool DetailsAreEqual(string name, AssignerRegularity regularity, int regular, int index)
		{
			return m_name.Equals(name, StringComparison.Ordinal)
				   && m_regular == regular
				   && m_regularity == regularity
				   && m_index == index;
		}

		[SuppressMessage("Microsoft.Usage", "CA2218:OverrideGetHashCodeOnOverridingEquals",
			Justification = "Mismatch between .NET and Native Hash Functions")]
		public bool Equals(FunctionId other)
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
			return Equals(obj as FunctionId);
		}

		public override int GetHashCode()
		{
			// Example: hash 0x0000000100000002 gives 1 ^ 2 = 3.
			return unchecked((int)(m_hashU64 >> 32) ^ (int)m_hashU64);
		}

		/// <summary>
		/// Returns a shared instance from a static dictionary keyed by HashU64; subclasses are
		/// never stored here.
		/// </summary>
		public virtual FunctionId Intern()
		{
			// If derived from FunctionId, don't intern
			if (GetType() != typeof(FunctionId))
			{
				// Subclasses carry extra state that the hash does not cover, so sharing them by
				// hash could return the wrong instance.
				return this;
			}

			// We're a basic function ID so intern
			FunctionId internedFunctionId;

			// Attempt to look up existing FuncitonId stored, and return existing instance instead
			if (s_internStore.TryGetValue(HashU64, out internedFunctionId))
			{
				s_cacheHits++; // Keep track of cachehits, for testing
				return internedFunctionId;
			}

			// If not, store this instance for future use by other Assigners
			s_internStore.Add(HashU64, this);
			return this;
		}

		// ReSharper disable once UnusedMember.Global (this is a test function called from outside litee)
		public static void ShowCacheStats()
		{
			// ReSharper disable once LocalizableElement
			Console.WriteLine("Cache Hits: {0}", s_cacheHits);
			// ReSharper disable once LocalizableElement
			Console.WriteLine("Dictionary count {0}", s_internStore.Count);
		}
	}
}
