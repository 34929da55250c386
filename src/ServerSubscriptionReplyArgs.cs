/*
 * Reply a server sends to a subscription request: the client identifier it assigned, its
 * connection status, a message, and its MAC address and machine name. ToString and Show render it
 * for logs and the console.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract, ProtoContract, KnownType(typeof(ServerSubscriptionReplyArgs))]
    public class ServerSubscriptionReplyArgs
    {
        public ServerSubscriptionReplyArgs()
        {
            // Starts with an empty message and client identifier -1, and leaves the MAC address
            // and machine name null.
            ServerMessage = "";
            ClientId = -1;
        }

        /// <summary>
        /// IsRequired makes protobuf-net always write this field, even when it holds a default
        /// value.
        /// </summary>
        [DataMember, ProtoMember(1, IsRequired = true)]
        public int ClientId { get; set; }

        [DataMember, ProtoMember(2)]
        public ServerConnectionStatus ServerStatus { get; set; }

        [DataMember, ProtoMember(3)]
        public string ServerMessage { get; set; }

        [DataMember, ProtoMember(4)]
        public string ServerMacAddress { get; set; }

        [DataMember, ProtoMember(5)]
        public string ServerMachineName { get; set; }

        public override string ToString()
        {
            // Leaves out the MAC address; Show prints every field.
            return string.Format("ID:{0} Status:{1} Server:{2} Message='{3}'",
                ClientId, ServerStatus, ServerMachineName, ServerMessage);
        }

        public void Show(string preamble)
        {
            Console.WriteLine("{0}Client ID {1}", preamble, ClientId);
            Console.WriteLine("{0}Server Status {1}", preamble, ServerStatus);
            Console.WriteLine("{0}Server Message {1}", preamble, ServerMessage);
            Console.WriteLine("{0}Server MAC Address {1}", preamble, ServerMacAddress);
            Console.WriteLine("{0}Server Machine Name {1}", preamble, ServerMachineName);
        }
    }
}
