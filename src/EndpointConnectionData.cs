using System;
using System.Globalization;
using ProtoBuf;
using PRIRORA.UtilsLib;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// This class represents a general status message of the node. All data is related to the node itself.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ServerConnectionData))]
    [KnownType(typeof(ConnectivityClientConnectionData))]
    [ProtoContract]
    [ProtoInclude(100, typeof(ServerConnectionData))]
    [ProtoInclude(101, typeof(ConnectivityClientConnectionData))]
    public class EndpointConnectionData
    {
        /// <summary>
        /// Instance id used when none is set.
        /// </summary>
        public const int DefaultEndpointId = -1;
        /// <summary>
        /// Backing field serialized directly under tag 1 with protobuf; IsLocal itself carries no
        /// member attribute.
        /// </summary>
        [ProtoMember(1)]
        [DataMember]
        bool m_isLocal;
        /// <summary>
        /// Initialised to DefaultEndpointId so an unset instance id is -1, not 0.
        /// </summary>
        [ProtoMember(11, IsRequired = true)]
        [DataMember]
        int m_instanceId = DefaultEndpointId;

        /// <summary>
        /// Constructor for client.
        /// </summary>
        /// <param name="type">The type of the component.</param>
        /// <param name="name">The name of the process.</param>
        public EndpointConnectionData(ComponentType type, string name)
        {
            EndpointType = type;
            // Fixed placeholder text rather than a value derived from type.
            EndpointNetworkComponentType = "Oh dear.";
            EndpointMachineName = name;
            EndpointUserName = name;
            EndpointProcessId = ProcessUtil.GetProcessId();
        }

        /// <summary>
        /// Copy Constructor. Every copy constructor should copy all properties of the derived class
        /// as well as invoke the base copy constructor
        /// </summary>
        /// <param name="e"></param>
        public EndpointConnectionData(EndpointConnectionData e)
        {

            EndpointType = e.EndpointType;
            EndpointNetworkComponentType = e.EndpointNetworkComponentType;
            EndPointIpAddress =e.EndPointIpAddress;
            EndpointMachineName = e.EndpointMachineName;
            EndpointUserName = e.EndpointUserName;
            EndpointProcessId = e.EndpointProcessId;
            Address = e.Address;
            StatusMessage = e.StatusMessage;
            m_instanceId = e.m_instanceId;
            Index = e.Index;
            this.ConnectivityMode = e.ConnectivityMode;
            IsLocal = e.IsLocal;
        }

        /// <summary>
        /// Used by the serializers; every string property stays null and the instance id is -1.
        /// </summary>
        public EndpointConnectionData()
        {
        }

        /// <summary>
        /// Indicates if the termination node is running on the localhost
        /// </summary>
        public bool IsLocal { get { return m_isLocal; } set { m_isLocal = value; } }
        /// <summary>
        /// Protobuf tags 7 and 9 are unused among this type's members; tags 100 and 101 are
        /// reserved for subtypes.
        /// </summary>
        [ProtoMember(2)]
        [DataMember]
        public ComponentType EndpointType { get; set; }

        /// <summary>
        /// The type of the Endpoint, provided to aid debug.
        /// </summary>
        [DataMember]
        [ProtoMember(3)]
        public string EndpointNetworkComponentType { get; set; }

        /// <summary>
        /// The machine name of the node.
        /// </summary>
        [DataMember]
        [ProtoMember(4)]
        public string EndpointMachineName { get; set; }

        /// <summary>
        /// The id that defines the duplicate clients.
        /// </summary>
        [ProtoMember(5)]
        [DataMember]
        public string EndpointUserName { get; set; }

        [DataMember]
        [ProtoMember(6)]
        public int EndpointProcessId { get; set; }
        /// <summary>
        /// Ip address of the machine - typically local machine ip.
        /// </summary>
        [ProtoMember(8)]
        [DataMember]
        public string EndPointIpAddress { get; set; }

        [ProtoMember(10)]
        [DataMember]
        public string StatusMessage { get; set; }

        /// <summary>
        /// <remarks>Added to support recent design concept of local/remote endpoints; under which
        /// a given endpoint can be a test instance executing on a developer VM. Deployment scenarios will
        /// only use the default endpoint which is -1.
        /// </remarks>
        /// </summary>
        public int InstanceId { get { return m_instanceId; } set { m_instanceId = value; } }
        /// <summary>
        /// <para>Generic property added initially to support ConnectivityMode (aka communications channel).</para>
        /// <para>String for Address=localhost not made explictily hard as such is bad practice. Client types all have
        /// to populate this prior to performing a pairing.</para>
        /// </summary>
        [ProtoMember(12)]
        [DataMember]
        public string Address { get; set; }

        /// <summary>
        /// Optional for clients, optional for servers.
        /// </summary>
        [ProtoMember(13)]
        [DataMember]
        public int? Index { get; set; }

        /// <summary>
        /// <para>This indicates the communications channel employed by the client. So the SDK in use for 
        /// Serial/USb and Ethernet etc.</para>
        /// <para>Initial design concluieds on localhost/www.</para>
        /// </summary>
        [DataMember]
        [ProtoMember(14)]
        public string ConnectivityMode { get; set; }

        /// <summary>
        /// Provide an equals for overridding location.
        /// </summary>
        /// <param name="other">The other location.</param>
        /// <returns>True if they are equal.</returns>
        public bool Equals(EndpointConnectionData other)
        {
            if (other == null)
                return false;
            if (other.GetType() != GetType())
                return false;
            return string.Equals(EndpointMachineName, other.EndpointMachineName, StringComparison.Ordinal) &&
                   EndpointType == other.EndpointType && EndpointProcessId == other.EndpointProcessId;
        }

        /// <summary>
        /// An equals method for use with this class.
        /// </summary>
        /// <param name="obj">The object to compar.</param>
        /// <returns>True if object is equal.</returns>
        public override bool Equals(object obj)
        {
            // Reference shortcut; otherwise falls through to the typed comparison.
            if (obj == this)
                return true;
            return Equals(obj as EndpointConnectionData);
        }

        /// <summary>
        /// Overridding hash function.
        /// </summary>
        /// <returns>The hash.</returns>
        public override int GetHashCode()
        {
            // A null EndpointMachineName, as with the parameterless constructor, hashes as 0.
            int hash = EndpointMachineName?.GetHashCode() ?? 0;
            // Each step adds hash*17 plus the field hash to hash, i.e. hash*18 + field, with
            // unchecked overflow wrapping.
            hash = hash + ((hash * 17 + EndpointType.GetHashCode()));
            hash = hash + ((hash * 17 + EndpointProcessId.GetHashCode()));

            return hash;
        }

        /// <summary>
        /// <para>Produces a canonical string that is unique wrt endpoint type and instanceId.
        /// Connectivity data producers SHOULD use this to set their Addresses when scripting a local endpoint execution.</para>
        /// <para>Manual testing may alter instance IDs into something user friendly acceptable.</para>
        /// </summary>
        /// <returns></returns>
        public string DiagName()
        {
            return string.Format("{0}-{1}-{2}-{3}",
                EndpointMachineName, EndpointType, InstanceId, IsLocal ? "LOCAL" : "REMOTE");
        }
        /// <summary>
        /// To string.
        /// </summary>
        /// <returns>string of object</returns>
        public override string ToString()
        {
            // Type uses the short enum name; a missing Index prints as "null".
            return string.Format("{0}_{1}:Id={2} PID={3} local={4} Idx={5} UsrNme={6}",
                EndpointMachineName,
                EndpointType.ShortEnumName(),
                /* We can mark an endpoint as local and remote, which means instance ids must be preserved */
                InstanceId,
                EndpointProcessId,
                IsLocal,
                Index.HasValue ? Index.Value.ToString(CultureInfo.InvariantCulture) : "null",
                EndpointUserName);

        }

        /// <summary>
        /// Output to stdout of the object.
        /// </summary>
        /// <param name="preamble">A string to preceed each output.</param>
        public virtual void Show(string preamble)
        {
            Console.WriteLine("{0}Is Local {1}", preamble, IsLocal);
            Console.WriteLine("{0}Endpoint Type {1}", preamble, EndpointType);
            Console.WriteLine("{0}Endpoint Network Component Type {1}", preamble, EndpointNetworkComponentType);
            Console.WriteLine("{0}Endpoint Machine Name \"{1}\"", preamble, EndpointMachineName);
            Console.WriteLine("{0}Endpoint User Name \"{1}\"", preamble, EndpointUserName);
            Console.WriteLine("{0}Endpoint Process ID {1}", preamble, EndpointProcessId);
            Console.WriteLine("{0}Endpoint IP Address [{1}]", preamble, EndPointIpAddress);
            Console.WriteLine("{0}Status Message \"{1}\"", preamble, StatusMessage);
            Console.WriteLine("{0}Instance ID {1}", preamble, InstanceId);
            Console.WriteLine("{0}Address \"{1}\"", preamble, Address);
            Console.WriteLine("{0}Index {1}", preamble,
                Index.HasValue ? Index.Value.ToString(CultureInfo.InvariantCulture) : "null");
            Console.WriteLine("{0}Connectivity Mode \"{1}\"", preamble, ConnectivityMode);
        }
    }
}
