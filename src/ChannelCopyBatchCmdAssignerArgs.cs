using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
  using ProtoBuf;
  using System.Collections.Generic;

  /// <summary>
  /// Wraps the Regularity,Regular arguments that correspond to
  /// Source, Dest Regularity and Regularity. Wraps the copy parameters as well.
  /// </summary>
  [DataContract]
  [ProtoContract]
  public class ChannelCopyBatchCmdAssignerArgs : ValueEventArgs {
    /// <summary>
    /// Embedded value constructor.
    /// </summary>
    public ChannelCopyBatchCmdAssignerArgs(RegularityRegularValueEventArgs src,
                                           List<RegularityRegularValueEventArgs> dests,
                                           ChannelCopyParamsValueEventArgs parameters) {
      // The destination list and the params are stored by reference, not copied, so later changes
      // by the caller show through here.
      m_sourcePathArg = src;
      // The destination list may be null or empty; nothing here checks it.
      m_destPathsArg  = dests;
      m_params        = parameters;
    }

    /// <summary>
    /// Empty constructor.
    /// </summary>
    public ChannelCopyBatchCmdAssignerArgs() { }

    /// <summary>
    /// The embedded object representing the source path to copy.
    /// </summary>
    [ProtoMember(1)]
    [DataMember]
    private RegularityRegularValueEventArgs m_sourcePathArg;

    /// <summary>
    /// The embedded object representing the list of destination regularities.
    /// </summary>
    [ProtoMember(2)]
    [DataMember]
    private List<RegularityRegularValueEventArgs> m_destPathsArg;

    /// <summary>
    /// The embedded objects representing the copy parameters.
    /// </summary>
    [ProtoMember(3)]
    [DataMember]
    private ChannelCopyParamsValueEventArgs m_params;

    /// <summary>
    /// Read-only access to embedded object representing the source path to copy.
    /// </summary>
    public RegularityRegularValueEventArgs SourcePathArgument => m_sourcePathArg;
    
    /// <summary>
    /// Read-only access to embedded object representing the list of destination regularities.
    /// </summary>
    public List<RegularityRegularValueEventArgs> DestPathsArgument => m_destPathsArg;

    /// <summary>
    /// Read-only access to embedded objects representing the copy parameters.
    /// </summary>
    public ChannelCopyParamsValueEventArgs Params => m_params;
  }
}
