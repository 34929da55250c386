/*
 * Value-type bundle of redundancy settings and state, serialized by protobuf and DataContract.
 * Equality compares the six public properties one by one. ToString gives a bracketed summary that
 * collapses to a fixed text when redundancy is disabled.
 */
using ProtoBuf;
using System;
using System.Runtime.Serialization;
using System.Text;
using PRIRORA.NetworkTypes.Redundancy;

namespace PRIRORA.NetworkTypes.IODevice
{
    /// <summary>
    /// Messages View/Model 2.0 to Engine to manage Redundancy
    /// </summary>
    [ProtoContract]
    [DataContract]
    public struct Redundancy : ICloneable, IEquatable<Redundancy>
    {
        [ProtoMember(1)]
        [DataMember]
        public RedundancyScheme Scheme { get; set; }

        [ProtoMember(2)]
        [DataMember]
        public bool IsEnabled { get; set; }

        [DataMember]
        [ProtoMember(3)]
        public RedundancyRank Rank { get; set; }

        /// <remarks>
        /// Used for legacy line builds in the past.
        /// 
        /// * DO NOT USE THIS FIELD. *
        /// * THIS FIELD IS DEPRECATED. *
        /// 
        /// </remarks>
        [ProtoMember(4)]
        [DataMember]
        private bool IsActive { get => RedundancyStatus.IsActive(); set => RedundancyStatus = value.ToRedundancyStatus(); }

        /// <summary>
        /// Also written and read through the private IsActive member, protobuf field 4, which maps
        /// this status to and from a single flag. Either serialized member can therefore set it
        /// when reading.
        /// </summary>
        [DataMember]
        [ProtoMember(5)]
        public RedundancyStatus RedundancyStatus { get; set; }

        [ProtoMember(6)]
        [DataMember]
        public bool IsReadOnly { get; set; }

        [DataMember]
        [ProtoMember(7)]
        public RedundantResourcesStatus ResourcesStatus { get; set; }

        /// <summary>
        /// MemberwiseClone on a struct returns a boxed copy of this value with every property
        /// copied as it stands.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        public bool Equals(Redundancy other)
        {
            return
                Scheme == other.Scheme &&
                IsEnabled == other.IsEnabled &&
                Rank == other.Rank &&
                RedundancyStatus == other.RedundancyStatus &&
                IsReadOnly == other.IsReadOnly &&
                ResourcesStatus == other.ResourcesStatus;
        }

        public override int GetHashCode()
        {
            return Scheme.GetHashCode() ^ IsEnabled.GetHashCode() ^ Rank.GetHashCode() ^ RedundancyStatus.GetHashCode() ^ IsReadOnly.GetHashCode() ^ RedundancyStatus.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Anything that is not a Redundancy, including null, is unequal; otherwise it is
            // unboxed and compared with Equals(Redundancy).
            return obj is Redundancy && Equals((Redundancy)obj);
        }

        public static bool operator ==(Redundancy left, Redundancy right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(Redundancy left, Redundancy right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Returns a String that represents the current Object.
        /// </summary>
        public override string ToString()
        {
            // Example: a disabled value prints "Redundancy [disabled]" whatever its other
            // properties hold.
            if (IsEnabled == false)
            {
                return "Redundancy [disabled]";
            }
            // Builds the enabled form. For scheme S, rank R and status T this gives "Redundancy
            // [enabled][S][R][T]", before any resources segment.
            StringBuilder builder = new StringBuilder("Redundancy [enabled][")
                .Append(Scheme)
                .Append("][")
                .Append(Rank)
                .Append("][" + RedundancyStatus.ToString() + "]");

            // The resources segment is appended only when it is not NotApplicable.
            if (ResourcesStatus != RedundantResourcesStatus.NotApplicable)
            {
                builder.Append("[")
                    .Append(ResourcesStatus)
                    .Append("]");
            }

            return builder.ToString();
        }
    }
}
