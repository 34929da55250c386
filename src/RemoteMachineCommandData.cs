using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// A base class for sending commands to remote machines such as servers and clients.
    /// </summary>
    [DataContract]
    [KnownType(typeof(RemoteServerCommandData))]
    [KnownType(typeof(RemoteClientCommandData))]
    [ProtoContract]
    [ProtoInclude(100, typeof(RemoteClientCommandData))]
    [ProtoInclude(101, typeof(RemoteServerCommandData))]
    public abstract class RemoteMachineCommandData
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="data">The data of the machine receiving this command.</param>
        protected RemoteMachineCommandData(RemoteMachineData data)
        {
            MachineIpAddr = data.IpAddress;
            MachineComponentType = data.NetworkComponentType;
        }
        protected RemoteMachineCommandData(){}
        [DataMember]
        [ProtoMember(1)]
        public string MachineIpAddr { get; private set; }
        [DataMember]
        [ProtoMember(2)]
        public string MachineComponentType { get; private set; }
        /// <summary>
        /// Subclasses set this in their constructors.
        /// </summary>
        [DataMember]
        [ProtoMember(3)]
        public string Name { get; protected set; }
        /// <summary>
        /// Null parts become empty strings in the concatenation.
        /// </summary>
        public override string ToString()
        {
            return Name + " " + MachineIpAddr + " " + MachineComponentType;
        }
    }
}
