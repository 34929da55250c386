using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using ProtoBuf;
  using System.Collections.Generic;
  using System.Linq;

  /// <inheritdoc />
  /// <summary>
  /// A <see cref="PrepareEventArgs" /> with an embedded <see cref="AssignerRegularity" /> array.
  /// </summary>
  [DataContract]
  [ProtoContract]
  public class RegularityRegularPrepareEventArgs : PrepareEventArgs {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public RegularityRegularPrepareEventArgs() => m_validRegularities = null;

    /// <summary>
    /// Read-Only embedded <see cref="AssignerRegularity" /> array.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    private AssignerRegularity[] m_validRegularities;

    /// <summary>
    /// A collection of type <see cref="AssignerRegularity" />
    /// that are compatible with the controller surface widget that will be set from this object.
    /// these regularity will then be displayed in the extreme fixed reserved label part of a legend by a Slider Regular,
    /// by a TriSwitchRegular, or any other that follows this model.
    /// These are the Regular and Regularity with which the setting down (on control surface widget)
    /// will be performed.
    /// </summary>
    public IEnumerable<AssignerRegularity> ValidRegularities {
      // The getter returns the stored array itself, so callers that cast it back can change its
      // items.
      get => m_validRegularities;
      set {
        if (value == null) {
          m_validRegularities = null;
          return;
        }
        // The sequence is copied into a new array, so later changes to the caller's collection do
        // not reach this object; a null keeps the field null rather than empty.
        m_validRegularities = value.ToArray();
      }
    }
  }
}
