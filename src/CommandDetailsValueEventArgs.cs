/*
 * Event data describing a command: its type, the clients taking part and whether it is running. It
 * is serializable by protobuf and data contract, with equality based on command type and the
 * ordered client list.
 */
namespace PRIRORA.NetworkTypes {
  using System;
  using System.Collections.Generic;
  using System.Linq;

  using System.Globalization;
  using System.Net.Sockets;
  using ProtoBuf;
  using System.Runtime.Serialization;

  using PRIRORA.UtilsLib;

  [ProtoContract, DataContract]
  public class CommandDetailsValueEventArgs : ValueEventArgs {
    public CommandDetailsValueEventArgs(CommandDetailsValueEventArgs other) {
      CmdType = other.CmdType;
      // The list reference is shared, not copied, so changes to one instance's Clients show in the
      // other.
      Clients = other.Clients;
      IsCmdExecuting = other.IsCmdExecuting;
    }

    public CommandDetailsValueEventArgs() {
      Clients = new List<ClientParticipantData>();
    }

    [DataMember, ProtoMember(1)]
    public CommandType CmdType { get; set; }

    [DataMember, ProtoMember(2)]
    public List<ClientParticipantData> Clients { get; set; }

    [DataMember, ProtoMember(3)]
    public bool IsCmdExecuting { get; set; }

    public override bool Equals(object obj) {
      return this.Equals(obj as CommandDetailsValueEventArgs);
    }

    public bool Equals(CommandDetailsValueEventArgs other) {
      if (other == null) {
        return false;
      }

      if (object.ReferenceEquals(this, other)) {
        return true;
      }

      if (other.GetType() != this.GetType()) {
        return false;
      }

      // IsCmdExecuting is ignored. SequenceEqual needs the same clients in the same order,
      // compared with ClientParticipantData.Equals.
      return this.CmdType.Equals(other.CmdType) && this.Clients.SequenceEqual(other.Clients);
    }

    public override int GetHashCode() {
      // Uses CmdType only, which stays consistent with Equals because equal instances share
      // CmdType.
      return this.CmdType.GetHashCode();
    }

    public override string ToString() {
      return  string.Format(CultureInfo.InvariantCulture, string.Format("{0} [{1}]", 
        CmdType, Clients.AsString()));
    }
  }
}
