using System;

namespace PRIRORA.NetworkTypes {
  using System.Globalization;
  using System.Runtime.Serialization;
  using ProtoBuf;
  using PRIRORA.UtilsLib;

  /// <summary>
  /// A Value EventArgs with a floating-point value.
  /// </summary>
  [DataContract]
  [ProtoContract]
  [ProtoInclude(100, typeof (DisplayRealValueEventArgs))]
  [ProtoInclude(101, typeof (InputRealValueEventArgs))]
  [ProtoInclude(102, typeof (CustomStringRealValueEventArgs))]
  public class RealValueEventArgs : ValueEventArgs {
    /// <summary>
    /// The value of the event args.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    public readonly double RealValue;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public RealValueEventArgs() { }

    /// <summary>
    /// Embedded value constructor.
    /// </summary>
    public RealValueEventArgs(double realValue) {
      // NaN is refused here because it never equals itself, so an event holding it could never
      // match another in Equals. Infinities pass and print as "∞" or "-∞".
      PriroraAssert.Assert(!double.IsNaN(realValue),
                       "realValue should always be a valid number (or infinity)");
      RealValue = realValue;
    }

    /// <inheritdoc cref="ValueEventArgs.ValueEventArgs(short)"/>
    public RealValueEventArgs(double realValue, short surfaceId) : this(realValue) => SurfaceId = surfaceId;

    /// <summary>
    /// Read-Only property to access <see cref="Convert.ToInt32(double)"/> of embedded value.
    /// </summary>
    public int RealValueAsInt => Convert.ToInt32(RealValue);

    /// <inheritdoc />
    public override string ToString() => base.ToString() + " " + RealValue;

    /// <inheritdoc />
    public override string ToDisplayString() {
      // Only the infinity symbols are overridden; every other field keeps the invariant defaults
      // of a new NumberFormatInfo. With "F2", 1.005 prints as two decimals and negative infinity
      // prints "-∞".
      var formatInfo = new NumberFormatInfo {NegativeInfinitySymbol = "-∞", PositiveInfinitySymbol = "∞"};
      return RealValue.ToString("F2", formatInfo);
    }

    /// <summary>
    /// Check for inputs equality.
    /// They have to be of same types. It uses raw comparison with ==.
    /// </summary>
    public bool Equals(RealValueEventArgs other) {
      // Exact type match is required, so a DisplayRealValueEventArgs never equals a plain
      // RealValueEventArgs holding the same number.
      if (other == null) { return false; }
      if (other.GetType() != GetType()) { return false; }
      return RealValue.Equals(other.RealValue);
    }

    /// <inheritdoc />
    public override bool Equals(object obj) {
      if (obj == this) { return true; }
      return Equals(obj as RealValueEventArgs);
    }

    /// <inheritdoc />
    public override int GetHashCode() {
      return RealValue.GetHashCode();
    }
  }
}
