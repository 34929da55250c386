using System;

namespace PRIRORA.NetworkTypes {
  using System.Runtime.Serialization;
  using ProtoBuf;

  /// <summary>
  /// A ValueEventArgs with a string param.
  /// </summary>
  [DataContract]
  [ProtoContract]
  [ProtoInclude(100, typeof (TempTextValueEventArgs))]
  public class TextValueEventArgs : ValueEventArgs {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public TextValueEventArgs() { }

    /// <summary>
    /// Embedded value constructor.
    /// </summary>
    public TextValueEventArgs(string txtValue) => TxtValue = txtValue;

    /// <summary>
    /// Copy constructor
    /// </summary>
    public TextValueEventArgs(TextValueEventArgs e) => TxtValue = e.TxtValue;
    
    /// <summary>
    /// The string stored in this event.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    public string TxtValue { get; private set; }
    
    /// <summary>
    /// Check for inputs equality. They have to be of same types.
    /// </summary>
    public bool Equals(TextValueEventArgs other) {
      // Exact runtime type is required, so a TempTextValueEventArgs never equals a
      // TextValueEventArgs with the same text.
      if (other == null) { return false; }
      if (ReferenceEquals(this, other)) { return true; }
      if (other.GetType() != GetType()) { return false; }
      // Two null texts are equal here since both references match; one null alone is unequal
      // below.
      if (ReferenceEquals(TxtValue, other.TxtValue)) { return true; }
      if (TxtValue == null || other.TxtValue == null) { return false; }
      // Ordinal comparison: case and culture both matter.
      return TxtValue.Equals(other.TxtValue, StringComparison.Ordinal);
    }

    /// <inheritdoc />
    public override bool Equals(object obj) => Equals(obj as TextValueEventArgs);

    /// <inheritdoc />
    public override int GetHashCode() {
      // A null text hashes to 0, consistent with two null texts being equal.
      if (TxtValue == null) { return 0; }
      return TxtValue.GetHashCode();
    }

    /// <inheritdoc />
    public override string ToString() =>
      base.ToString() + (TxtValue != null ? " \"" + TxtValue + "\"" : " null");

    /// <inheritdoc />
    public override string ToDisplayString() => TxtValue ?? string.Empty;
  }
}
