namespace PRIRORA.NetworkTypes {
  using ProtoBuf;
  using System.Collections.Generic;
  using System.Runtime.Serialization;

  /// <inheritdoc cref="RealPrepareEventArgs"/>
  /// <summary>
  /// A Real Prepare with an HashSet of compatible values.
  /// </summary>
  [DataContract]
  [ProtoContract]
  public class RestrictedRealPrepareEventArgs : RealPrepareEventArgs {

    /// <summary>
    /// Default constructor.
    /// </summary>
    public RestrictedRealPrepareEventArgs() => ValidValues = new HashSet<double>();

    /// <summary>
    /// The valid floating-point values that are to be configured on the control surface side.
    /// Value transmitted back is compared to values within this set.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    public HashSet<double> ValidValues { get; set; }  // note: HashSets are more efficient than lists when searching with .Contains method
  }
}
