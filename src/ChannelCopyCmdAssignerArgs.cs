/*
 * Bundles a source path argument, a destination path argument and copy parameters into one
 * serializable payload. The full constructor sets all three. The parameterless one leaves them
 * null for the serializers to fill.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    public class ChannelCopyCmdAssignerArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private RegularityRegularValueEventArgs m_sourcePathArg;
        /// <summary>
        /// The ProtoMember numbers, not the order of declaration, fix the wire layout, so tags 1 to
        /// 3 must stay as they are for existing data to decode.
        /// </summary>
        [ProtoMember(2), DataMember] private RegularityRegularValueEventArgs m_destPathArg;

        [DataMember]
        [ProtoMember(3)]
        private ChannelCopyParamsValueEventArgs m_params;

        public ChannelCopyCmdAssignerArgs(RegularityRegularValueEventArgs src,
                                          RegularityRegularValueEventArgs dest,
                                          ChannelCopyParamsValueEventArgs parameters)
        {
            m_sourcePathArg = src;
            m_destPathArg = dest;
            m_params = parameters;
        }
        public ChannelCopyCmdAssignerArgs(){}

        public RegularityRegularValueEventArgs SourcePathArgument => m_sourcePathArg;
        public RegularityRegularValueEventArgs DestPathArgument => m_destPathArg;
        public ChannelCopyParamsValueEventArgs Params => m_params;
    }
}
