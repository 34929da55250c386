using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  /// <summary>
  /// Base type for all project snapshot payloads carried by ProjectItemMemento.
  /// </summary>
  [DataContract]
  public abstract class ProjectMemento
    {
    protected ProjectMemento() {
    }
    }
}
