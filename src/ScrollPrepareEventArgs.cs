using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using ProtoBuf;

  /// <summary>
  /// No-action Prepare event args for scroll values.
  /// </summary>
  [DataContract]
  [ProtoContract]
  public class ScrollPrepareEventArgs : PrepareEventArgs, IRequiresScrollInput {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public ScrollPrepareEventArgs() { }
  }
}
