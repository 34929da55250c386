using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using System.Collections.Generic;
  using ProtoBuf;

  /// <summary>
  /// A <see cref="ValueEventArgs" /> embedding four <see cref="AssignerRegularity" /> and
  /// four regular that correspond to the four <see cref="AssignerRegularity" />.
  /// </summary>
  [DataContract]
  [ProtoContract]
  public class BusFeedCopyCmdValueEventArgs : ValueEventArgs {
    /// <summary>
    /// Embedded value constructor.
    /// </summary>
    public BusFeedCopyCmdValueEventArgs(AssignerRegularity routingSourcePathRegularity,
                                        AssignerRegularity copySourceBusRegularity,
                                        int copySourceBusRegular,
                                        AssignerRegularity copyDestBusRegularity,
                                        int copyDestBusRegular) {
      // Values are stored unchecked; a regular pairs with the regularity just before it in the
      // argument list.
      m_routingSourcePathRegularity = routingSourcePathRegularity;
      m_copySourceBusRegularity     = copySourceBusRegularity;
      m_copySourceBusRegular        = copySourceBusRegular;
      m_copyDestBusRegularity       = copyDestBusRegularity;
      m_copyDestBusRegular          = copyDestBusRegular;
    }
    
    /// <summary>
    /// Empty constructor.
    /// </summary>
    public BusFeedCopyCmdValueEventArgs() { }

    /// <summary>
    /// Embedded <see cref="AssignerRegularity" />.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    private AssignerRegularity m_routingSourcePathRegularity;

    /// <summary>
    /// Embedded <see cref="AssignerRegularity" />.
    /// </summary>
    [ProtoMember(2)]
    [DataMember]
    private AssignerRegularity m_copySourceBusRegularity;

    /// <summary>
    /// Embedded <see cref="int" />.
    /// </summary>
    [ProtoMember(3)]
    [DataMember]
    private int m_copySourceBusRegular;

    /// <summary>
    /// Embedded <see cref="AssignerRegularity" />.
    /// </summary>
    [ProtoMember(4)]
    [DataMember]
    private AssignerRegularity m_copyDestBusRegularity;

    /// <summary>
    /// Embedded <see cref="int" />.
    /// </summary>
    [ProtoMember(5)]
    [DataMember]
    private int m_copyDestBusRegular;

    /// <summary>
    /// Read-only access to embedded <see cref="AssignerRegularity" />.
    /// </summary>
    public AssignerRegularity RoutingSourcePathRegularity => m_routingSourcePathRegularity;

    /// <summary>
    /// Read-only containing <see cref="AssignerRegularity.None" /> 
    /// if regularity is <see cref="AssignerRegularity.None" />,
    /// containing a single element otherwise (when regularity is a bus, based on <see cref="SurfaceInputsFoldIndex" />)
    /// </summary>
    public IEnumerable<int> RoutingSourcePathRegulars =>
      m_routingSourcePathRegularity.AllRegulars();

    /// <summary>
    /// Read-only access to embedded <see cref="AssignerRegularity" />.
    /// </summary>
    public AssignerRegularity CopySourceBusRegularity => m_copySourceBusRegularity;

    /// <summary>
    /// Read-only access to embedded regular.
    /// </summary>
    public int CopySourceBusRegular => m_copySourceBusRegular;

    /// <summary>
    /// Read-only access to embedded <see cref="AssignerRegularity" />.
    /// </summary>
    public AssignerRegularity CopyDestBusRegularity => m_copyDestBusRegularity;

    /// <summary>
    /// Read-only access to embedded <see cref="int" />.
    /// </summary>
    public int CopyDestBusRegular => m_copyDestBusRegular;
  }
}
