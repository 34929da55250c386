using System;

namespace PRIRORA.NetworkTypes {
  using ProtoBuf;
  using System.Globalization;
  using System.Runtime.Serialization;

  /// <summary>
  /// A value event args that embeds a Regular, a Regularity, and an Index.
  /// </summary>
  [DataContract]
  [ProtoContract]
  public class RegularValueEventArgs : ValueEventArgs {
    /// <summary>
    /// Empty constructor.
    /// Sets embedded values to default.
    /// </summary>
    public RegularValueEventArgs() => Name = null;

    /// <summary>
    /// Embedded value constructor.
    /// </summary>
    /// <param name="name">Channel name to be possibly displayed on a control surface. May be null.</param>
    /// <param name="regular">An arbitrary value.</param>
    /// <param name="regularity">Regular related semantics.</param>
    /// <param name="index">Any index value associated to a logic declaration.</param>
    public RegularValueEventArgs(string name,
                                 int regular,
                                 AssignerRegularity regularity,
                                 int index) {
      // The name may be null; Equals and GetHashCode both handle a null name.
      Name       = name;
      Regular    = regular;
      Regularity = regularity;
      Index      = index;
    }

    /// <summary>
    /// The strip's channel Name or DisplayName. May be displayed on control surface.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    public string Name { get; set; }

    /// <summary>
    /// Read-Write regular value.
    /// </summary>
    [ProtoMember(2)]
    [DataMember]
    public int Regular { get; set; }

    /// <summary>
    /// Read-Write Regularity value.
    /// </summary>
    [ProtoMember(3)]
    [DataMember]
    public AssignerRegularity Regularity { get; set; }

    /// <summary>
    /// Read-Write Index value.
    /// </summary>
    [ProtoMember(4)]
    [DataMember]
    public int Index { get; set; }

    /// <inheritdoc />
    public override string ToString() => base.ToString() + " " + Name + " " + Regularity + " " + Regular + " " + Index;

    /// <inheritdoc />
    public override string ToDisplayString() => string.Format("{0} {1} {2:000}", Regularity.Label(), Index, Regular);

    /// <summary>
    /// Check for inputs equality. They have to be of same types.
    /// It uses raw comparison with == except for the string.
    /// </summary>
    public bool Equals(RegularValueEventArgs other) {
      if (other == null) { return false; }
      if (ReferenceEquals(this, other)) { return true; }
      if (other.GetType() != GetType()) { return false; }
      // Names compare ordinally, so case and culture both matter: "Ch1" and "ch1" differ.
      return string.Equals(Name, other.Name, StringComparison.Ordinal) && Regular == other.Regular &&
             Regularity == other.Regularity && Index == other.Index;
    }

    /// <inheritdoc />
    public override bool Equals(object obj) => Equals(obj as RegularValueEventArgs);

    /// <inheritdoc />
    public override int GetHashCode() => (Name?.GetHashCode() ?? 0) ^ Regular ^
                                         Convert.ToInt32(Regularity, CultureInfo.InvariantCulture) ^ Index;
  }
}
