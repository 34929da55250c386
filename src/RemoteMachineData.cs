/*
 * Abstract base for a serializable snapshot of a remote machine: its name, IP address, component
 * type, status, group and the commands meant for it. RemoteClientData and RemoteServerData are
 * registered as subtypes through KnownType for DataContract and ProtoInclude tags 100 and 101 for
 * protobuf-net. A list typed as the base can therefore round-trip either kind.
 */
using System.Collections.Generic;
using System.Text;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// This class mimics the state of a remote machine to facilitate that capability to communicate with that
    /// machine.
    /// </summary>
    [DataContract]
    [KnownType(typeof(RemoteServerData))]
    [KnownType(typeof(RemoteClientData))]
    [ProtoContract]
    [ProtoInclude(100, typeof(RemoteClientData))]
    [ProtoInclude(101, typeof(RemoteServerData))]
    public abstract class RemoteMachineData
    {
        /// <summary>
        /// Commands starts empty so ToString can loop over it without a null check.
        /// </summary>
        protected RemoteMachineData()
        {
            Commands = new List<RemoteMachineCommandData>();
        }

        [ProtoMember(1)]
        [DataMember]
        public string Name { get; set; }
        [ProtoMember(2)]
        [DataMember]
        public string IpAddress { get; set; }
        [DataMember]
        [ProtoMember(3)]
        public string NetworkComponentType { get; set; }
        [DataMember]
        [ProtoMember(4)]
        public string Statusinfo { get; set; }
        /// <summary>
        /// NetworkGroup is serialized but not shown by ToString.
        /// </summary>
        [ProtoMember(5)]
        [DataMember]
        public string NetworkGroup { get; set; }
        [ProtoMember(6)]
        [DataMember]
        public List<RemoteMachineCommandData> Commands { get; set; }

        public override string ToString()
        {
            var sb= new StringBuilder();
            foreach (var c in Commands)
            {
                sb.Append(" "+c.Name+" ");
            }
            // Each command name is padded with a space on both sides. Names "A" and "B" therefore
            // give cmds[ A  B ], with two spaces between them.
            return string.Format("Name:\"{0}\" IP:[{1}] Component:[{2}] Status:\"{3}\" cmds[{4}]",
                Name, IpAddress, NetworkComponentType, Statusinfo,sb);
        }
    }

}
