/*
 * Project memento subtype carrying one flag, the monitor mode state, tagged for protobuf and data
 * contract.
 */
namespace PRIRORA.NetworkTypes {
  using System.Runtime.Serialization;
  using ProtoBuf;

  [ProtoContract, DataContract]
  public class MonitorModeMemento : ProjectMemento
  {
    public MonitorModeMemento()
      : base() {
    }

    #region Accessors

    [ProtoMember(1), DataMember]
    public bool MonitorMode { get; set; }
    #endregion Accessors
  }
  
}
