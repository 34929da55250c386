using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using ProtoBuf;

  /// <summary>
  /// A Linear IntValue event args.
  /// </summary>
  [DataContract]
  [ProtoContract]
  public class ScrollValueEventArgs : ValueEventArgs {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public ScrollValueEventArgs() { }

    /// <summary>
    /// Embedded value constructor.
    /// </summary>
    public ScrollValueEventArgs(int scrollValue) => ScrollValue = scrollValue;

    /// <inheritdoc cref="ValueEventArgs.ValueEventArgs(short)"/>
    public ScrollValueEventArgs(int scrollValue, short surfaceId) : this(scrollValue) => SurfaceId = surfaceId;

    /// <summary>
    /// Read-Only access to embedded Int value.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    public int ScrollValue { get; private set; }

    /// <inheritdoc />
    public override string ToString() => base.ToString() + $"{ScrollValue}";

    /// <summary>
    /// Check for inputs equality. They have to be of same types.
    /// It uses raw comparison with ==.
    /// </summary>
    public bool Equals(ScrollValueEventArgs other) {
      // Exact type match is required, so a derived scroll event never equals a base one with the
      // same value.
      if (other == null) { return false; }
      if (other.GetType() != GetType()) { return false; }
      return ScrollValue.Equals(other.ScrollValue);
    }

    /// <inheritdoc />
    public override bool Equals(object obj) {
      // Reference check first; it only shortcuts, the typed Equals gives the same result.
      if (obj == this) { return true; }
      return Equals(obj as ScrollValueEventArgs);
    }

    /// <inheritdoc />
    public override int GetHashCode() => ScrollValue;
  }
}
