using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using System.Collections.Generic;
  using ProtoBuf;

  /// <inheritdoc />
  /// <summary>
  /// A <see cref="ValueEventArgs" /> with a list of <see cref="AssignerRegularity" />.
  /// These arguments wrap the various parts that are under a list of parameter values
  /// that can be configured in order to generate the content of a batch copy command.
  /// </summary>
  [DataContract]
  [ProtoContract]
  public class BusFeedCopyBatchParamsValueEventArgs : ValueEventArgs {
    /// <summary>
    /// Value constructor.
    /// </summary>
    public BusFeedCopyBatchParamsValueEventArgs(List<AssignerRegularity> assignerRegularities) =>
      m_assignerRegularities = assignerRegularities;

    /// <summary>
    /// Empty constructor.
    /// </summary>
    public BusFeedCopyBatchParamsValueEventArgs() =>
      m_assignerRegularities = new List<AssignerRegularity>();

    /// <summary>
    /// Embedded <see cref="AssignerRegularity" /> list.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    private List<AssignerRegularity> m_assignerRegularities;

    /// <summary>
    /// Read-only Embedded list of <see cref="AssignerRegularity" />.
    /// </summary>
    public List<AssignerRegularity> AssignerRegularities => m_assignerRegularities;
  }
}
