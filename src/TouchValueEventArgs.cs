using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using ProtoBuf;

  /// <inheritdoc />
  /// <summary>
  /// A ValueEventArgs with a specified <see cref="TouchEventType" />.
  /// </summary>
  [DataContract]
  [ProtoContract]
  public class TouchValueEventArgs : ValueEventArgs {
    /// <summary>
    /// A singleton <see cref="TouchEventType.TouchOn" /> embedding <see cref="TouchValueEventArgs" />.
    /// </summary>
    public static readonly TouchValueEventArgs TouchOn = new TouchValueEventArgs(TouchEventType.TouchOn);

    /// <summary>
    /// A singleton <see cref="TouchEventType.TouchOff" /> embedding <see cref="TouchValueEventArgs" />.
    /// </summary>
    public static readonly TouchValueEventArgs TouchOff = new TouchValueEventArgs(TouchEventType.TouchOff);

    /// <summary>
    /// Internal embedded value constructor.
    /// </summary>
    private TouchValueEventArgs(TouchEventType touchValue) => m_touchValue = touchValue;

    /// <summary>
    /// Embedded value constructor.
    /// </summary>
    public TouchValueEventArgs(TouchEventType touchValue, short surfaceId) : this(touchValue) => SurfaceId = surfaceId;

    /// <summary>
    /// Empty constructor.
    /// </summary>
    public TouchValueEventArgs() { }

    /// <summary>
    /// Read-Only <see cref="TouchEventType" /> access.
    /// </summary>
    public TouchEventType TouchValue => m_touchValue;

    /// <summary>
    /// Embedded <see cref="TouchEventType" /> value.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    private readonly TouchEventType m_touchValue;
    
    /// <inheritdoc />
    public override string ToString() => base.ToString() + " " + TouchValue;
  }
}
