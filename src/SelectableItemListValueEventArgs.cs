using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using ProtoBuf;
  using System.Globalization;

  /// <summary>
  /// A Value EventArgs with an embedded index in a string list.
  /// </summary>
  [DataContract]
  [ProtoContract]
  public class SelectableItemListValueEventArgs : ValueEventArgs {
    /// <summary>
    /// Embedded value constructor.
    /// </summary>
    public SelectableItemListValueEventArgs(int selectedIndex) => SelectedStringIndex = selectedIndex;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public SelectableItemListValueEventArgs() { }

    /// <summary>
    /// Read-only access to embedded index value.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    public int SelectedStringIndex { get; private set; }

    /// <inheritdoc />
    public override string ToString() => base.ToString() + " " + SelectedStringIndex;

    /// <inheritdoc />
    public override string ToDisplayString() => SelectedStringIndex.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// Check for inputs equality, with a same embedded index values. It uses raw comparison with ==.
    /// </summary>
    public bool Equals(SelectableItemListValueEventArgs other) {
      // Exact type match is required; only the index is compared.
      if (other == null) { return false; }
      if (other.GetType() != GetType()) { return false; }
      return SelectedStringIndex.Equals(other.SelectedStringIndex);
    }

    /// <inheritdoc />
    public override bool Equals(object obj) {
      // Reference check first avoids the cast and type test for the same instance.
      if (obj == this) { return true; }
      return Equals(obj as SelectableItemListValueEventArgs);
    }

    /// <inheritdoc />
    public override int GetHashCode() => SelectedStringIndex.GetHashCode();
  }
}
