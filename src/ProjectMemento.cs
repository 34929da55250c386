/*
 * Abstract base for project mementos; ProtoInclude tag 100 lets protobuf serialize
 * MonitorModeMemento through a base reference.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes {
  [DataContract]
  [ProtoContract]
  [ProtoInclude(100, typeof(MonitorModeMemento))]
  public abstract class ProjectMemento
    {
    protected ProjectMemento() {
    }
    }
}
