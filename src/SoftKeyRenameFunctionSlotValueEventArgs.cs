/*
 * Event data to rename a soft-key function slot, carrying the slot index and its new name, tagged
 * for protobuf and data contract.
 */
namespace PRIRORA.NetworkTypes {
  using System;
  using System.Runtime.Serialization;
  using ProtoBuf;
  
  [ProtoContract, DataContract]
  public class SoftKeyRenameFunctionSlotValueEventArgs : ValueEventArgs {
    public SoftKeyRenameFunctionSlotValueEventArgs(int index, string newName) {
      this.Index = index;
      this.Name = newName;
    }

    /// <summary>
    /// Leaves Index at 0 and Name null.
    /// </summary>
    public SoftKeyRenameFunctionSlotValueEventArgs()
    {

    }

    [ProtoMember(1), DataMember]
    public int Index { get; set; }

    [DataMember, ProtoMember(2)]
    public string Name {
      get;
      set;
    }
  }
}
