using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using ProtoBuf;
  using System.Collections.Generic;
  using System.Linq;
  using UtilsLib;

  /// <inheritdoc />
  /// <summary>
  /// A ValueEventArgs with a list of regularities.
  /// </summary>
  [DataContract]
  [ProtoContract]
  public class RegularityListValueEventArgs : ValueEventArgs {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public RegularityListValueEventArgs() => Regularities = new List<AssignerRegularity>();

    /// <summary>
    /// Embedded value constructor.
    /// </summary>
    public RegularityListValueEventArgs(List<AssignerRegularity> regularities) => Regularities = regularities;

    /// <summary>
    /// The value embedded in this ValueEventArgs.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    public List<AssignerRegularity> Regularities { get; set; }

    /// <summary>
    /// Check for inputs equality. They have to be of same types.
    /// It uses raw comparison with ==.
    /// </summary>
    public bool Equals(RegularityListValueEventArgs other) {
      // Exact runtime type is required, so subclasses never equal this type even with the same
      // list.
      if (other == null) { return false; }
      if (ReferenceEquals(this, other)) { return true; }
      if (other.GetType() != GetType()) { return false; }
      // Comparison is ordered element by element; two null lists are equal.
      if (Regularities == null || other.Regularities == null) { return Regularities == other.Regularities; }
      return Regularities.SequenceEqual(other.Regularities);
    }

    /// <inheritdoc />
    public override bool Equals(object obj) => Equals(obj as RegularityListValueEventArgs);

    /// <inheritdoc />
    public override int GetHashCode() {
      var hashCode = 0;
      // A null list hashes to 0, matching an empty list only by hash, not by equality.
      if (Regularities != null) { hashCode = Regularities.GetHashCodeOfEnumerable(); }
      return hashCode;
    }
  }
}
