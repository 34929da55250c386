using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using ProtoBuf;
  using PRIRORA.UtilsLib;

  /// <summary>
  /// A ValueEventArgs with an embedded list of <see cref="RegularAndRegularity"/>.
  /// </summary>
  [DataContract]
  [ProtoContract]
  public class RegularAndRegularityListValueEventArgs : ValueEventArgs {
    /// <summary>
    /// Embedded list of <see cref="RegularAndRegularity"/>.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    private List<RegularAndRegularity> m_regularAndRegularities;

    /// <summary>
    /// Empty constructor.
    /// Creates an empty embedded list.
    /// </summary>
    public RegularAndRegularityListValueEventArgs() => m_regularAndRegularities = new List<RegularAndRegularity>();

    /// <summary>
    /// Embedded value constructor.
    /// </summary>
    /// <param name="regularAndRegularities">Embedded list of <see cref="RegularAndRegularity"/>.</param>
    public RegularAndRegularityListValueEventArgs(List<RegularAndRegularity> regularAndRegularities)
      => m_regularAndRegularities = regularAndRegularities;

    /// <summary>
    /// Read-Only access to embedded value.
    /// </summary>
    public List<RegularAndRegularity> RegularAndRegularities => m_regularAndRegularities;

    /// <summary>
    /// Check for inputs equality, with same embedded lists. It uses raw comparison with ==.
    /// </summary>
    public bool Equals(RegularAndRegularityListValueEventArgs other) {
      // Null lists are not guarded: SequenceEqual throws if either side's list is null.
      if (other == null) { return false; }
      if (ReferenceEquals(this, other)) { return true; }
      if (other.GetType() != GetType()) { return false; }
      // Order matters: the same items in a different order are not equal. Items compare through
      // RegularAndRegularity.Equals.
      return RegularAndRegularities.SequenceEqual(other.RegularAndRegularities);
    }

    /// <inheritdoc />
    public override bool Equals(object obj) => Equals(obj as RegularAndRegularityListValueEventArgs);

    /// <inheritdoc />
    public override int GetHashCode() => RegularAndRegularities.GetHashCodeOfEnumerable();
  }
}
