/*
 * Identifies one network participant by component type, IP address, machine name, index and
 * network group. Each property has protobuf and data-contract tags, and equality compares all five
 * fields by value.
 */
namespace PRIRORA.NetworkTypes {
  using System;
  using System.Linq;

  using System.Runtime.Serialization;
  using ProtoBuf;

  using PRIRORA.UtilsLib;
  using System.Globalization;

  [ProtoContract, DataContract]
  public class ClientParticipantData
    {
    public ClientParticipantData() {
    }

    [DataMember, ProtoMember(1)]
    public ComponentType AppComponentType { get; set; }

    [DataMember, ProtoMember(2)]
    public string IpAddress { get; set; }

    [DataMember, ProtoMember(3)]
    public string MachineName { get; set; }

    [DataMember, ProtoMember(4)]
    public int Index { get; set; }

    [DataMember, ProtoMember(5)]
    public string NetworkGroupName { get; set; }

    public override bool Equals(object obj) {
      return this.Equals(obj as ClientParticipantData);
    }

    public bool Equals(ClientParticipantData other) {
      if (other == null) {
        return false;
      }

      if (object.ReferenceEquals(this, other)) {
        return true;
      }

      // Requires an exact type match, so an instance of a derived type never equals a base
      // instance.
      if (other.GetType() != this.GetType()) {
        return false;
      }

      // Strings compare ordinally, so case matters. IpAddress, MachineName and NetworkGroupName
      // must be non-null here because their Equals is called directly.
      return this.AppComponentType.Equals(other.AppComponentType) && this.IpAddress.Equals(other.IpAddress, StringComparison.Ordinal) && this.MachineName.Equals
        (other.MachineName, StringComparison.Ordinal) && this.Index.Equals(other.Index) && this.NetworkGroupName.Equals(other.NetworkGroupName, StringComparison.Ordinal);   
    }

    public override int GetHashCode() {
      // Parsed as (type * ip hash) ^ (group hash * Index), so with Index 0 the second term is 0.
      // MachineName is left out, which still keeps equal objects at equal hashes.
      return (int)this.AppComponentType * this.IpAddress.GetHashCode() ^ this.NetworkGroupName.GetHashCode() * this.Index;
    }

    public override string ToString() {
      return string.Format(CultureInfo.InvariantCulture, string.Format("{0} {1}", this.AppComponentType, this.IpAddress));
    }
  }
}
