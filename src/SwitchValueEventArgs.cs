using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using ProtoBuf;

  /// <inheritdoc />
  /// <summary>
  /// A ValueEventArgs with a geometric <see cref="SwitchEventType" /> value.
  /// </summary>
  [DataContract]
  [ProtoContract]
  [ProtoInclude(100, typeof (TileSwitchValueEventArgs))]
  [KnownType(typeof (TileSwitchValueEventArgs))]
  public class SwitchValueEventArgs : ValueEventArgs {
    /// <summary>
    /// An embedded <see cref="SwitchEventType.NotSet" /> event args.
    /// </summary>
    public static readonly SwitchValueEventArgs NotSet = new SwitchValueEventArgs(SwitchEventType.NotSet);

    /// <summary>
    /// An embedded <see cref="SwitchEventType.PrePress" /> event args.
    /// </summary>
    public static readonly SwitchValueEventArgs PrePress = new SwitchValueEventArgs(SwitchEventType.PrePress);

    /// <summary>
    /// An embedded <see cref="SwitchEventType.Press" /> event args.
    /// </summary>
    public static readonly SwitchValueEventArgs Press = new SwitchValueEventArgs(SwitchEventType.Press);

    /// <summary>
    /// An embedded <see cref="SwitchEventType.Release" /> event args.
    /// </summary>
    public static readonly SwitchValueEventArgs Release = new SwitchValueEventArgs(SwitchEventType.Release);

    /// <summary>
    /// An embedded <see cref="SwitchEventType.On" /> event args.
    /// </summary>
    public static readonly SwitchValueEventArgs On = new SwitchValueEventArgs(SwitchEventType.On);

    /// <summary>
    /// An embedded <see cref="SwitchEventType.Off" /> event args.
    /// </summary>
    public static readonly SwitchValueEventArgs Off = new SwitchValueEventArgs(SwitchEventType.Off);

    /// <summary>
    /// Internal: for creating singletons.
    /// </summary>
    protected SwitchValueEventArgs(SwitchEventType switchValue) => m_switchValue = switchValue;

    /// <summary>
    /// Embedded value constructor.
    /// </summary>
    public SwitchValueEventArgs(SwitchEventType switchValue, short surfaceId) : this(switchValue) => SurfaceId = surfaceId;

    /// <summary>
    /// Empty constructor. It is ok for data contract.
    /// </summary>
    public SwitchValueEventArgs() { }

    /// <summary>
    /// Read-only access to embedded enum type to analyse the semantics of the event.
    /// </summary>
    public SwitchEventType SwitchValue => m_switchValue;

    /// <summary>
    /// The embedded <see cref="SwitchEventType" /> value.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    private readonly SwitchEventType m_switchValue;

    /// <inheritdoc />
    public override string ToString() => base.ToString() + " " + m_switchValue;
  }
}
