using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using ProtoBuf;

  /// <summary>
  /// Wraps an <see cref="AssignerRegularity" /> and an <see cref="int" /> corresponding Regular.
  /// </summary>
  [DataContract]
  [ProtoContract]
  public class RegularAndRegularity {
    /// <summary>
    /// A singleton Empty <see cref="RegularAndRegularity" />.
    /// </summary>
    public static readonly RegularAndRegularity Empty = new RegularAndRegularity(AssignerRegularity.NotSet, 0);

    /// <summary>
    /// Embedded value constructor.
    /// </summary>
    public RegularAndRegularity(AssignerRegularity regularity, int regular) {
      Regular    = regular;
      Regularity = regularity;
    }

    /// <summary>
    /// Empty constructor.
    /// This is required for Data Contract.
    /// </summary>
    public RegularAndRegularity() { }

    /// <summary>
    /// Read-Only regular.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    public int Regular { get; private set; }

    /// <summary>
    /// Read-Only regularity.
    /// </summary>
    [ProtoMember(2)]
    [DataMember]
    public AssignerRegularity Regularity { get; private set; }

    /// <summary>
    /// Tells if given parameter have same values as this one.
    /// </summary>
    public bool Equals(RegularAndRegularity other) {
      if (other == null) { return false; }
      if (other.GetType() != GetType()) { return false; }
      // Both regularity and regular must match, after an exact runtime type check.
      if (Regularity.Equals(other.Regularity)) { return Regular.Equals(other.Regular); }
      return false;
    }

    /// <inheritdoc />
    public override bool Equals(object obj) {
      if (obj == this) { return true; }
      // The reference check shortcuts the same instance before the typed comparison.
      return Equals(obj as RegularAndRegularity);
    }

    /// <inheritdoc />
    public override int GetHashCode() => (int) Regularity << (10 + Regular);

    /// <inheritdoc />
    public override string ToString() => Regularity + " " + Regular;
  }
}
