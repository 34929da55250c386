/*
 * Wraps a list of event module paths so they can travel as one message over either serializer.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract]
    [ProtoContract]
    public class EventModulePathListValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly List<EventModulePathValueEventArgs> m_modulePathList;

        public EventModulePathListValueEventArgs(List<EventModulePathValueEventArgs> modulePathList)
        {
            // Keeps the caller's list by reference, so later changes to it show through
            // ModulePathList; a null argument leaves the list null.
            m_modulePathList = modulePathList;
        }

        public EventModulePathListValueEventArgs()
        {
            // Starts with an empty list, so objects built this way never expose null.
            m_modulePathList = new List<EventModulePathValueEventArgs>();
        }

        public List<EventModulePathValueEventArgs> ModulePathList => m_modulePathList;
    }
}
