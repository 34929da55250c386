/*
 * Extends the endpoint connection data with a client status and a client command, both serialized
 * on top of the base fields.
 */
using ProtoBuf;
using PRIRORA.UtilsLib;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [KnownType(typeof(ConnectivityClientConnectionData))]
    [ProtoContract]
    public class ConnectivityClientConnectionData : EndpointConnectionData
    {

        /// <summary>
        /// The base copy constructor copies the endpoint fields, and the two client-only properties
        /// are then copied here.
        /// </summary>
        public ConnectivityClientConnectionData(ConnectivityClientConnectionData c):
            base(c)
        {
            ClientStatus=c.ClientStatus;
            ClientCommand=c.ClientCommand;
        }
        /// <summary>
        /// ClientStatus and ClientCommand keep their enum defaults.
        /// </summary>
        public ConnectivityClientConnectionData(EndpointConnectionData endpointConnectionData):base(endpointConnectionData)
        {
        }
        /// <summary>
        /// The base constructor uses "Unset" as both machine and user name and takes the current
        /// process id.
        /// </summary>
        public ConnectivityClientConnectionData() :
            base(ComponentType.UnSet,"Unset")
        {

        }
        [DataMember]
        [ProtoMember(1)]
        public ClientConnectionStatus ClientStatus { get; set; }
        [DataMember]
        [ProtoMember(2)]
        public ClientConnectionCommand ClientCommand { get; set; }
    }
}
