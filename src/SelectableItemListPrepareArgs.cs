using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using System.Collections.Generic;
  using ProtoBuf;

  /// <summary>
  /// A <see cref="PrepareEventArgs" /> with an embedded string list.
  /// </summary>
  [DataContract]
  [KnownType(typeof(List<string>))]
  [ProtoContract]
  public class SelectableItemListPrepareArgs : PrepareEventArgs {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public SelectableItemListPrepareArgs() => StringList = new List<string>();

    /// <summary>
    /// List of strings embedded constructor.
    /// </summary>
    public SelectableItemListPrepareArgs(List<string> stringList, int selectedIndex) {
      // The list is stored as given, not copied; a null list makes ToString throw in string.Join.
      // The index is not checked against the list bounds.
      StringList          = stringList;
      SelectedStringIndex = selectedIndex;
    }

    /// <summary>
    /// List of strings, that are to be offered for selection.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    public IReadOnlyList<string> StringList { get; set; }

    /// <summary>
    /// The currently selected index.
    /// </summary>
    [ProtoMember(2)]
    [DataMember]
    public int SelectedStringIndex { get; set; }

    /// <inheritdoc />
    public override string ToString() => base.ToString() +
                                         " StringList entries : " + string.Join(", ", StringList) +
                                         ". Selected index : " + SelectedStringIndex;
  }
}
