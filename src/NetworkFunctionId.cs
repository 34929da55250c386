using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;
using PRIRORA.UtilsLib.Hashing;

namespace PRIRORA.NetworkTypes
{
	[DataContract]
	[ProtoContract]
	// ReSharper disable once InconsistentNaming
	public partial class NetworkFunctionId : FunctionId
	{
		/// <summary>
		/// Uses protobuf tag 1 inside the subclass message, which is separate from FunctionId's tag
		/// 1.
		/// </summary>
		[DataMember, ProtoMember(1)]
		private readonly AssignerFunctionLocation m_location;

		/// <summary>
		/// One table per location: HashU64 ignores location, so ids differing only in location must
		/// not share an entry.
		/// </summary>
		private static readonly Dictionary<AssignerFunctionLocation, Dictionary<ulong, NetworkFunctionId>> s_internStore;

		/// <summary>
		/// Location defaults to Here when omitted.
		/// </summary>
		public NetworkFunctionId(string name, AssignerRegularity regularity, int regular, int index, AssignerFunctionLocation location = AssignerFunctionLocation.Here)
			: base(name, regularity, regular, index)
		{
			m_location = location;
		}

		/// <summary>
		/// A copy with the given details changed; a null location keeps the original's.
		/// </summary>
		public NetworkFunctionId(NetworkFunctionId original, string name = null, AssignerRegularity? regularity = null, int? regular = null, int? index = null, AssignerFunctionLocation? location = null)
			: this((FunctionId)original, name, regularity, regular, index, location ?? original.Location)
		{
		}

		/// <summary>
		/// Takes only the function id from the original; a null location gives Here.
		/// </summary>
		public NetworkFunctionId(FunctionId original, string name = null, AssignerRegularity? regularity = null, int? regular = null, int? index = null, AssignerFunctionLocation? location = null)
			: base(original, name, regularity, regular, index)
		{
			m_location = location ?? AssignerFunctionLocation.Here;
		}

		// ReSharper disable once NotNullMemberIsNotInitialized
		public NetworkFunctionId()
		{
			// Required for DataContractSerialization/WCF
		}

		public override FunctionId CloneAndModify(string name = null, AssignerRegularity? regularity = null, int? regular = null, int? index = null)
		{
			// Keeps the current location when the base-typed overload is called.
			return new NetworkFunctionId(this, name, regularity, regular, index, Location);
		}

		public virtual NetworkFunctionId CloneAndModify(string name = null, AssignerRegularity? regularity = null, int? regular = null, int? index = null, AssignerFunctionLocation? location = null)
		{
			return new NetworkFunctionId(this, name, regularity, regular, index, location);
		}

		public AssignerFunctionLocation Location
		{
			get
			{
				return m_location;
			}
		}

		public override string ToString()
		{
			var builder = new StringBuilder(base.ToString());
			builder.Append(" ").Append(Location);
			return builder.ToString();
		}

		public bool DetailsAreEqual(NetworkFunctionId other)
		{
			if (!base.DetailsAreEqual(other))
			{
				return false;
			}
			// Location is compared separately because the inherited hash does not cover it.
			return m_location == other.m_location;
		}

		// Hash must match native instance NetworkTypes::FunctionId::GetHashCode()
		public override int GetHashCode()
		{
			// Mixes location into the hash code, so ids that differ only in location usually hash
			// apart even though their HashU64 is the same.
			return base.GetHashCode() ^ Convert.ToInt32(m_location, CultureInfo.InvariantCulture);
		}

		// CA2218 is suppressed due to FunctionId's hash function needing to match its
		// C++ counterpart exactly.
		[SuppressMessage("Microsoft.Usage", "CA2218:OverrideGetHashCodeOnOverridingEquals", Justification = "Mismatch between .NET and Native Hash Functions")]
		public override bool Equals(object obj)
		{
			// Resolves to the inherited Equals(FunctionId), which compares HashU64 and type but
			// not location.
			return Equals(obj as NetworkFunctionId);
		}

		static NetworkFunctionId()
		{
			s_internStore = new Dictionary<AssignerFunctionLocation, Dictionary<ulong, NetworkFunctionId>>();
			// Create a dictionary for each enumerated location type
			foreach (var loc in Enum.GetValues(typeof(AssignerFunctionLocation)))
			{
				s_internStore.Add((AssignerFunctionLocation)loc, new Dictionary<ulong, NetworkFunctionId>());
			}
		}

		private static int s_cacheHits;

		public override FunctionId Intern()
		{
			// If derived from NetworkFunctionId, don't intern and return ourselves
			if (GetType() != typeof(NetworkFunctionId))
			{
				return this;
			}

			// Throws if Location is not a defined enum value, since only defined values were
			// added.
			var functionIdTable = s_internStore[Location];
			NetworkFunctionId internedFunctionId;

			// Attempt to look up existing FunctionId stored, and return existing instance instead
			if (functionIdTable.TryGetValue(HashU64, out internedFunctionId))
			{
				s_cacheHits++;
				return internedFunctionId;
			}

			// If not, store this instance for future use by other Assigners
			functionIdTable.Add(HashU64, this);
			return this;
		}

		// ReSharper disable once UnusedMember.Global (this is a test function called from outside litee)
		public static void ShowCacheStats()
		{
			// ReSharper disable once LocalizableElement
			Console.WriteLine("Cache Hits: {0}", s_cacheHits);
			foreach (var entry in s_internStore)
			{
				// ReSharper disable once LocalizableElement
				Console.WriteLine("Dictionary {0}: count {1}", entry.Key, entry.Value.Count);
			}
		}
	}
}
