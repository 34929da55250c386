using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using ProtoBuf;

  /// <inheritdoc />
  /// <summary>
  /// A Int List <see cref="ValueEventArgs"/> with a given Regularity type.
  /// </summary>
  [DataContract]
  [ProtoContract]
  public class RegularityIntListValueEventArgs : IntListValueEventArgs {
    /// <summary>
    /// The embedded <see cref="AssignerRegularity"/> value.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    private AssignerRegularity m_representedRegularityValue;

    /// <summary>
    /// Empty constructor.
    /// </summary>
    public RegularityIntListValueEventArgs() { }

    /// <summary>
    /// Read-Write access to embedded Regularity value.
    /// </summary>
    public AssignerRegularity RepresentedRegularityValue {
      // The base IntListValueEventArgs content is kept untouched; only the regularity is added on
      // top for display and text.
      get => m_representedRegularityValue;
      set => m_representedRegularityValue = value;
    }

    /// <inheritdoc />
    public override string ToString() => base.ToString() + " " + m_representedRegularityValue;

    /// <inheritdoc />
    public override string ToDisplayString() => m_representedRegularityValue + ": " + base.ToDisplayString();
  }
}
