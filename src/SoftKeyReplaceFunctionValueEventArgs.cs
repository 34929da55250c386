/*
 * Event data to put a soft-key function menu item into the slot at Index, with a flag saying
 * whether functions should be applied again. It is tagged for protobuf and data contract.
 */
namespace PRIRORA.NetworkTypes {
  using System;
  using System.Runtime.Serialization;
  using ProtoBuf;

  [ProtoContract, DataContract]
  public class SoftKeyReplaceFunctionValueEventArgs : ValueEventArgs {
    public SoftKeyReplaceFunctionValueEventArgs(int index, MiscAssignerArgs.SoftKeyFunctionMenuItem item, bool reapplyFunctions) {
      this.Index = index;
      this.Item = item;
      this.ReapplyFunctions = reapplyFunctions;
    }

    /// <summary>
    /// Leaves all properties at their defaults, with Index 0 and the flag false.
    /// </summary>
    public SoftKeyReplaceFunctionValueEventArgs()
    {

    }

    [DataMember, ProtoMember(1)]
    public int Index { get; set; }

    [DataMember, ProtoMember(2)]
    public MiscAssignerArgs.SoftKeyFunctionMenuItem Item {
      get;
      set;
    }

    [DataMember, ProtoMember(3)]
    public bool ReapplyFunctions {
      get;
      set;
    }
  }
}
