/*
 * Event args pairing an AssignerRegularity and an integer with an FftOverlayControllerType,
 * serialised by protobuf and data contract, with value equality over all three members.
 */
using System;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
  [DataContract]
  [ProtoContract]
  public class FftOverlayControllerRegRegTypeValueEventArgs : ValueEventArgs
  {
    public FftOverlayControllerRegRegTypeValueEventArgs(AssignerRegularity regularity, int regular, FftOverlayControllerType type)
    {
      Regularity = regularity;
      Regular = regular;
      Type = type;
    }

    public FftOverlayControllerRegRegTypeValueEventArgs()
    {
      // The parameterless form starts from NotSet, zero and None.
      Regularity = AssignerRegularity.NotSet;
      Regular = 0;
      Type = FftOverlayControllerType.None;
    }

    [DataMember]
    [ProtoMember(1)]
    public AssignerRegularity Regularity { get; private set; }
    [DataMember]
    [ProtoMember(2)]
    public int Regular { get; private set; }
    [DataMember]
    [ProtoMember(3)]
    public FftOverlayControllerType Type { get; private set; }

    public bool Equals(FftOverlayControllerRegRegTypeValueEventArgs other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // The exact runtime type must match, then all three members.
      return other.GetType() == GetType() && Regularity == other.Regularity && Regular == other.Regular && Type == other.Type;
    }

    public override bool Equals(object obj)
    {
      return Equals(obj as FftOverlayControllerRegRegTypeValueEventArgs);
    }

    public override int GetHashCode()
    {
      // Multiply-by-397-then-XOR fold; e.g. with Regularity casting to 1, Regular 2 and Type
      // casting to 0: 397 ^ 2 = 399, then 399 * 397 = 158403, and XOR with 0 leaves 158403.
      int hashCode = (int)Regularity;
      hashCode = (hashCode * 397) ^ Regular;
      hashCode = (hashCode * 397) ^ (int)Type;
      return hashCode;
    }
  }
}
