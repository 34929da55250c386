/*
 * Carries the same three-level settings map as the full crossfade message, but with
 * SlimlineCrossfadeSettings values that store times as Int16 centiseconds, and without an id or
 * refresh flag.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class SlimlineCrossfadeFilterValueEventArgs : ValueEventArgs
    {
        [ProtoMember(1)]
        [DataMember]
        private Dictionary<AssignerRegularity, Dictionary<AutoSection, Dictionary<int, SlimlineCrossfadeSettings>>> m_settings;

        /// <summary>
        /// protobuf-net builds the object through this constructor, so decoded entries are added to
        /// an empty map instead of a null one.
        /// </summary>
        private SlimlineCrossfadeFilterValueEventArgs()
        {
            m_settings = new Dictionary<AssignerRegularity, Dictionary<AutoSection, Dictionary<int, SlimlineCrossfadeSettings>>>();
        }

        public SlimlineCrossfadeFilterValueEventArgs(Dictionary<AssignerRegularity, Dictionary<AutoSection, Dictionary<int, SlimlineCrossfadeSettings>>> settings)
        {
            m_settings = settings;
        }

        public Dictionary<AssignerRegularity, Dictionary<AutoSection, Dictionary<int, SlimlineCrossfadeSettings>>> Settings
        {
            get { return m_settings; }
        }
    }
}
