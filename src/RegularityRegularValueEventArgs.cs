using System;

namespace PRIRORA.NetworkTypes {
  using ProtoBuf;
  using System.Globalization;
  using System.Runtime.Serialization;

  /// <inheritdoc />
  /// <summary>
  /// A <see cref="ValueEventArgs" /> with a <see cref="Regularity" /> and an <see cref="Regular" />.
  /// </summary>
  [DataContract]
  [ProtoContract]
  public class RegularityRegularValueEventArgs : ValueEventArgs {
    /// <summary>
    /// A considered NotSet singleton.
    /// </summary>
    public static readonly RegularityRegularValueEventArgs NotSet = new RegularityRegularValueEventArgs();

    /// <summary>
    /// Embedded value constructor.
    /// </summary>
    public RegularityRegularValueEventArgs(AssignerRegularity regularity,
                                           int regular) {
      // No range check on the regular; any int is stored as given.
      Regularity = regularity;
      Regular    = regular;
    }

    /// <summary>
    /// Default constructor.
    /// </summary>
    public RegularityRegularValueEventArgs() {
      // These are the values held by the NotSet singleton, so any default-built instance equals
      // NotSet.
      Regularity = AssignerRegularity.NotSet;
      Regular    = 0;
    }


    /// <summary>
    /// Read-Only <see cref="AssignerRegularity" /> value.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    public AssignerRegularity Regularity { get; private set; }

    /// <summary>
    /// Read-Only <see cref="int" /> value.
    /// </summary>
    [ProtoMember(2)]
    [DataMember]
    public int Regular { get; private set; }

    /// <inheritdoc />
    public override string ToString() => base.ToString() + " " + Regularity + " " + Regular;

    /// <inheritdoc />
    public override string ToDisplayString() => string.Format("{0} {1:000}", Regularity.Label(), Regular);

    /// <summary>
    /// Generates an <see cref="RegularAndRegularity" /> from this object values.
    /// </summary>
    public RegularAndRegularity RegularAndRegularity => new RegularAndRegularity(Regularity, Regular);

    /// <summary>
    /// Check for inputs equality. They have to be of same types.
    /// It uses raw comparison with "==".
    /// </summary>
    public bool Equals(RegularityRegularValueEventArgs other) {
      if (other == null) { return false; }
      if (ReferenceEquals(this, other)) { return true; }
      if (other.GetType() != GetType()) { return false; }
      // Regularity and Regular must both match, and the exact runtime type too.
      return (Regularity == other.Regularity) && Regular == other.Regular;
    }

    /// <inheritdoc />
    public override bool Equals(object obj) => Equals(obj as RegularityRegularValueEventArgs);

    /// <inheritdoc />
    public override int GetHashCode() => (Convert.ToInt32(Regularity, CultureInfo.InvariantCulture) << 16) ^ Regular;
  }
}
