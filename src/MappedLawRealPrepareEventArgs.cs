namespace PRIRORA.NetworkTypes {
  using ProtoBuf;
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  /// <inheritdoc cref="RealPrepareEventArgs"/>
  /// <summary>
  /// A Real Prepare relative to Mapped ConstantGains.
  /// </summary>
  [DataContract]
  [KnownType(typeof(List<double>))]
  [ProtoContract]
  public class MappedLawRealPrepareEventArgs : RealPrepareEventArgs {

    /// <summary>
    /// Default constructor.
    /// </summary>
    public MappedLawRealPrepareEventArgs() { }

    /// <summary>
    /// Abscissa values on control reference curve at which function suddenly changes value.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    public IReadOnlyList<double> MappedControlRefPoints { get; set; }

    /// <summary>
    /// Possible function output floating-point values (that can be reached on the control surface).
    /// </summary>
    [ProtoMember(2)]
    [DataMember]
    public IReadOnlyList<double> MappedFunctionValues { get; set; }

    /// <summary>
    /// Flag for the value of the first section (before control reference = 0.0).
    /// </summary>
    [ProtoMember(3)]
    [DataMember]
    public bool FirstSectionConstantValue { get; set; }

    /// <summary>
    /// Flag for the value of the last section.
    /// </summary>
    [ProtoMember(4)]
    [DataMember]
    public bool LastSectionConstantValue { get; set; }

    /// <summary>
    /// Indicates if the mapping comes with : Lists are both non-null, have the same number of elements, there is at least two elements.
    /// </summary>
    public bool MappingConfigured => MappedControlRefPoints != null && MappedFunctionValues != null &&
                                     MappedControlRefPoints.Count == MappedFunctionValues.Count
                                     && MappedControlRefPoints.Count >= 2;
  }
}
