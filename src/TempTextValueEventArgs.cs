using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using ProtoBuf;

  /// <inheritdoc />
  /// <summary>
  /// A ValueEventArgs with a string param.
  /// Funny: it creates a temporary new string slot in the contained string.
  /// It should be avoided to exchange a real message.
  /// </summary>
  [DataContract]
  [ProtoContract]
  public class TempTextValueEventArgs : TextValueEventArgs {
    /// <summary>
    /// Embedded value constructor.
    /// </summary>
    public TempTextValueEventArgs(string txtValue) : base(txtValue) { }

    /// <summary>
    /// Default constructor.
    /// </summary>
    public TempTextValueEventArgs() { }
  }
}
