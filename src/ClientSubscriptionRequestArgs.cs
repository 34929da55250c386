using System;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Request a client sends to subscribe to or command a server.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ClientSubscriptionRequestArgs))]
    [ProtoContract]
    public class ClientSubscriptionRequestArgs
    {
        public ClientSubscriptionRequestArgs()
        {
        }
        /// <summary>
        /// This is the command being sent to the server.
        /// </summary>
        [ProtoMember(1)]
        [DataMember]
        public ServerConnectionCommand Command { get; set; }
        /// <summary>
        /// This is the location of the server as seen from client.
        /// </summary>
        [DataMember]
        [ProtoMember(2)]
        public ServerLocation ServerLocationFromClient { get; set; }
        /// <summary>
        /// These are the details of the client.
        /// </summary>
        [DataMember]
        [ProtoMember(3)]
        public EndpointConnectionData ClientDetails { get; set; }

        /// <summary>
        /// Throws NullReferenceException when ClientDetails is null.
        /// </summary>
        public override string ToString()
        {
            return string.Format("ClientName={0} ClientId={1} ClientType={2} Cmd={3}",
                ClientDetails.EndpointMachineName, ClientDetails.InstanceId, ClientDetails.EndpointType, Command);
        }
        /// <summary>
        /// Writes each field on its own line, each prefixed by preamble; client details are
        /// indented two more spaces.
        /// </summary>
        public void Show(string preamble)
        {
            Console.WriteLine("{0}Command {1}", preamble, Command); 
            Console.WriteLine("{0}Server Location From Client {1}", preamble, ServerLocationFromClient);
            Console.WriteLine("{0}Client Details:", preamble);
            // Throws NullReferenceException when ClientDetails is null.
            ClientDetails.Show(preamble + "  ");
        }
    }
}
