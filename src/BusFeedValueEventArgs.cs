using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
	/// <summary>
	/// Starts with a shared empty array, so AvailableFeedPoints is never null after construction.
	/// </summary>
	[DataContract]
	[ProtoContract]
	public class BusFeedPrepareEventArgs : PrepareEventArgs
	{
		[DataMember, ProtoMember(1)]
		private BusFeedPoint[] m_availableFeedPoints;

	    private static readonly BusFeedPoint[] s_noFeedPoints = Array.Empty<BusFeedPoint>();

        public BusFeedPrepareEventArgs()
		{
		    m_availableFeedPoints = s_noFeedPoints;
		}

		public IReadOnlyList<BusFeedPoint> AvailableFeedPoints
		{
			get
			{
				return m_availableFeedPoints;
			}
			set
			{
			    // Keeps an array as passed, without copying; any other list is copied. Setting
			    // null throws in ToArray.
			    m_availableFeedPoints = value as BusFeedPoint[] ?? value.ToArray();
			}
		}

		public override string ToString()
		{
			return $"{base.ToString()} {string.Join(", ", m_availableFeedPoints)}";
		}
	}

	/// <summary>
	/// Protobuf reaches BusEffectiveFeedValueEventArgs through ProtoInclude tag 100.
	/// </summary>
	[DataContract]
	[ProtoContract, ProtoInclude(100, typeof(BusEffectiveFeedValueEventArgs))]
	public class BusFeedValueEventArgs : EnumValueEventArgs<BusFeedPoint>
	{
		public BusFeedValueEventArgs(BusFeedPoint busFeedValue) : base(busFeedValue)
		{

		}

		public BusFeedValueEventArgs()
		{

		}

		public BusFeedPoint BusFeedValue => EnumValue;

		/// <summary>
		/// UseDestDefault and NoFeedPoint mean the same thing here, so UseDestDefault is reported
		/// as NoFeedPoint; other values pass through.
		/// </summary>
		public virtual BusFeedPoint GetEffectiveFeedPoint()
		{
			var result = BusFeedValue;
			// Effective feed point remapping: UseDestDefault and NoFeedPoint both have the same meaning
			// but their getter states are different
			if (result == BusFeedPoint.UseDestDefault)
			{
				result = BusFeedPoint.NoFeedPoint;
			}
			return result;
		}

		public override string ToDisplayString()
		{
			return BusFeedValue.ToString();
		}

		public bool Equals(BusFeedValueEventArgs other)
		{
			if (ReferenceEquals(other, null))
				return false;

			// Check same type
			if (other.GetType() != this.GetType())
				return false;

			return base.Equals(other);
		}

		public override bool Equals(object obj)
		{
			if (obj == this)
				return true;
			else
				return Equals(obj as BusFeedValueEventArgs);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}

	/// <summary>
	/// Adds the destination default and the fader-relative mode; neither is compared by the
	/// inherited Equals.
	/// </summary>
	[DataContract]
	[ProtoContract]
	public class BusEffectiveFeedValueEventArgs : BusFeedValueEventArgs
	{
		// I recognise that these two effectively make the starting value
		// redundant, but I see them as having slightly different meaning:
		// One is the destination bus default feedpoint, which has caused the 
		// original value to be transformed
		// The latter is the operating mode, whether the feed should be inverted
		// I've kept them separate to better encapsulate the meaning of
		// each variable

		[DataMember, ProtoMember(1)]
		private readonly BusFeedPoint m_destDefaultFeedPoint;

		[DataMember, ProtoMember(2)]
		private readonly BusFeedRelativeToFader m_feedRelativeToFader;

		public BusEffectiveFeedValueEventArgs(BusFeedPoint busFeedValue, BusFeedPoint destDefaultFeedPoint, BusFeedRelativeToFader feedRelativeToFader) : base(busFeedValue)
		{
			m_destDefaultFeedPoint = destDefaultFeedPoint;
			m_feedRelativeToFader = feedRelativeToFader;
		}

		public BusEffectiveFeedValueEventArgs()
		{

		}

		public BusFeedPoint DestDefaultFeedPoint
		{
			get
			{
				return m_destDefaultFeedPoint;
			}
		}

		public BusFeedRelativeToFader FeedRelativeToFader
		{
			get
			{
				return m_feedRelativeToFader;
			}
		}

		public override string ToString()
		{
			return $"{base.ToString()} (default: {DestDefaultFeedPoint.ToString()}) {FeedRelativeToFader.ToString()}";
		} 

		// Effective feed point computing
		public override BusFeedPoint GetEffectiveFeedPoint()
		{
			BusFeedPoint returnedFeedPoint;
			// If the bus feed point is UseDestDefault, it reads from the enum above
			// to understand what the bus default point is and to return the resultant point...
			if (BusFeedValue == BusFeedPoint.UseDestDefault)
			{
				returnedFeedPoint = DestDefaultFeedPoint;
			}
			else
			{
				returnedFeedPoint = BusFeedValue;
			}

			return returnedFeedPoint;
		}
	}
}
