using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes {
  /// <summary>
  /// Geometric type switch events.
  /// </summary>
  [ProtoContract]
  [DataContract]
  public enum SwitchEventType : byte {
    /// <summary>
    /// Default value, set in absolute default constructors.
    /// Useless.
    /// Shouldn't happen.
    /// Zero is pinned in the protobuf contract as NotSet, so a missing field decodes as not set.
    /// </summary>
    [ProtoEnum(Name = "SwitchEventType_NotSet")]
    [EnumMember]
    NotSet,

    /// <summary>
    /// Press has been detected but a released or on/off value may follow
    /// (i.e. the detection of real finger press).
    /// </summary>
    [EnumMember]
    PrePress,

    /// <summary>
    /// Press has been detected and / or has been violating a threshold,
    /// and may stick.
    /// </summary>
    [EnumMember]
    Press,

    /// <summary>
    /// Once a pressed state. Release gets out of a threshold violation.
    /// </summary>
    [EnumMember]
    Release,

    /// <summary>
    /// Equivalent to : being pressed while a threshold is being overcome.
    /// On and Off carry prefixed protobuf names; renaming the attribute changes the wire
    /// contract.
    /// </summary>
    [ProtoEnum(Name = "SwitchEventType_On")]
    [EnumMember]
    On,

    /// <summary>
    /// Equivalent to : being released while a threshold has just been overcome.
    /// </summary>
    [ProtoEnum(Name = "SwitchEventType_Off")]
    [EnumMember]
    Off
  }

  /// <summary>
  /// Extension methods.
  /// </summary>
  public static class SwitchEventExtensions {
    /// <summary>
    /// The extension that converts.
    /// </summary>
    public static SwitchValueEventArgs ToSwitchValueEventArgs(this SwitchEventType switchEventType) {
      // Each known value maps to a shared static instance, so callers must not change what they
      // get back; unknown byte values fall to NotSet.
      switch (switchEventType) {
        case SwitchEventType.PrePress: return SwitchValueEventArgs.PrePress;
        case SwitchEventType.Press:    return SwitchValueEventArgs.Press;
        case SwitchEventType.Release:  return SwitchValueEventArgs.Release;
        case SwitchEventType.Off:      return SwitchValueEventArgs.Off;
        case SwitchEventType.On:       return SwitchValueEventArgs.On;
        case SwitchEventType.NotSet:
        default:                       return SwitchValueEventArgs.NotSet;
      }
    }
  }
}
