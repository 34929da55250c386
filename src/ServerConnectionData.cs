/*
 * Extends endpoint connection data with server state: connection status, pending command,
 * discovery status, model, control software version, protocol version and a hide flag. The copy
 * constructor duplicates these after the base copies its part. ToString and Show render this state
 * for logs and the console. Extension methods turn a status into user-facing text and test whether
 * it counts as connected.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// KnownType names this same type, so data contract serialization accepts it where the base
    /// type is declared.
    /// </summary>
    [DataContract, ProtoContract, KnownType(typeof(ServerConnectionData))]
    public class ServerConnectionData : EndpointConnectionData
    {
        #region Constructors

        /// <summary>
        /// Runs InitDefaults after the base constructor so the version string starts empty rather
        /// than null.
        /// </summary>
        public ServerConnectionData(ComponentType type, string name) : base(type, name)
        {
            InitDefaults();
        }

        /// <summary>
        /// A source with a null version string yields an empty one in the copy; the other values
        /// copy as they are.
        /// </summary>
        public ServerConnectionData(ServerConnectionData s) : base(s)
        {
            ServerStatus = s.ServerStatus;
            ServerCommand = s.ServerCommand;
            DiscoveryStatus = s.DiscoveryStatus;
            ServerModel = s.ServerModel;
            ControlSoftwareVersion = s.ControlSoftwareVersion ?? "";
            ConnectionProtocolMajorVer = s.ConnectionProtocolMajorVer;
            ConnectionProtocolMinorVer = s.ConnectionProtocolMinorVer;
            HideFromUser = s.HideFromUser;
        }

        /// <summary>
        /// Unlike the other constructors, this one does not call InitDefaults, so the version
        /// string stays null until set.
        /// </summary>
        public ServerConnectionData()
        {
        }

        #endregion

        #region Private Init

        private void InitDefaults()
        {
            ControlSoftwareVersion = "";
        }

        #endregion

        #region POCO Properties

        [DataMember, ProtoMember(1)]
        public ServerConnectionStatus ServerStatus { get; set; }

        [DataMember, ProtoMember(2)]
        public ServerConnectionCommand ServerCommand { get; set; }

        [DataMember, ProtoMember(3)]
        public ServerDiscoveryStatus DiscoveryStatus { get; set; }

        [DataMember, ProtoMember(4)]
        public Model ServerModel { get; set; }

        [DataMember, ProtoMember(5)]
        public string ControlSoftwareVersion { get; set; }

        [DataMember, ProtoMember(6)]
        public int ConnectionProtocolMajorVer { get; set; }

        [DataMember, ProtoMember(7)]
        public int ConnectionProtocolMinorVer { get; set; }

        /// <summary>
        /// Only stored and printed here; any hiding based on it takes place elsewhere.
        /// </summary>
        [DataMember, ProtoMember(8)]
        public bool HideFromUser { get; set; }

        #endregion

        #region ToString and Show

        public override string ToString()
        {
            // URI shows the base Address, and IP shows EndPointIpAddress; neither belongs to this
            // type.
            var result = base.ToString() +
                         string.Format(", Status={0} CMD={1} URI={2} Disc={3} Model={4},",
                             ServerStatus, ServerCommand, Address, DiscoveryStatus, ServerModel)
                         + string.Format(" SW={0} ProtoVer={1}.{2} Hide={3} ",
                             ControlSoftwareVersion, ConnectionProtocolMajorVer, ConnectionProtocolMinorVer, HideFromUser)
                         + "IP=" + EndPointIpAddress;

            return result;
        }

        /// <summary>
        /// Prints this type's fields first, then the base fields with two extra leading spaces.
        /// </summary>
        public override void Show(string preamble)
        {
            Console.WriteLine("{0}ServerStatus {1}", preamble, ServerStatus);
            Console.WriteLine("{0}ServerCommand {1}", preamble, ServerCommand);
            Console.WriteLine("{0}DiscoveryStatus {1}", preamble, DiscoveryStatus);
            Console.WriteLine("{0}ServerModel {1}", preamble, ServerModel);
            Console.WriteLine("{0}ControlSoftwareVersion \"{1}\"", preamble, ControlSoftwareVersion);
            Console.WriteLine("{0}ConnectionProtocolMajorVer {1}", preamble, ConnectionProtocolMajorVer);
            Console.WriteLine("{0}ConnectionProtocolMinorVer {1}", preamble, ConnectionProtocolMinorVer);
            Console.WriteLine("{0}HideFromUser {1}", preamble, HideFromUser);
            Console.WriteLine("{0}EndpointConnectionData:", preamble);
            base.Show("  " + preamble);
        }

        #endregion
    }

    /// <summary>
    /// Extension methods that turn server status and command values into text and a connected test.
    /// </summary>
    public static class ServerConnectionDataEx
    {
        // return a human readable description 
        public static string ServerStatusDescription(this ServerConnectionStatus status)
        {
            // Statuses without a case fall through to the enum name below.
            switch (status)
            {
                case ServerConnectionStatus.ConnectedRequiresPassword:
                    return "Password required";
                case ServerConnectionStatus.InvalidOrError:
                    return "Connection Error";
                case ServerConnectionStatus.ConnectedNegotiating:
                    return "Waiting for server response";
                case ServerConnectionStatus.ConnectedSuccessfully:
                    return "Connected OK";
                case ServerConnectionStatus.RejectedConnection:
                    return "Rejected by server";
                case ServerConnectionStatus.Disconnected:
                    // The Disconnected status is shown to users as "Discovered".
                    return "Discovered";
                case ServerConnectionStatus.Full:
                    return "Full";
                case ServerConnectionStatus.IncompatibleVersions:
                    return "Incompatible Versions";
                case ServerConnectionStatus.DoesNotRecogniseUs:
                    return "Waiting for discovery...";
            }

            // Any status without a case here, including values outside the enum, shows its
            // ToString text.
            return status.ToString();
        }

        public static string ServerCommandDescription(this ServerConnectionCommand cmd)
        {
            return cmd.ToString();
        }

        /// <summary>
        /// Counts all three "Connected" states as connected, including one still awaiting a
        /// password; every other status returns false.
        /// </summary>
        public static bool IsConnected(this ServerConnectionStatus status)
        {
            switch (status)
            {
                case ServerConnectionStatus.ConnectedRequiresPassword:
                case ServerConnectionStatus.ConnectedNegotiating:
                case ServerConnectionStatus.ConnectedSuccessfully:
                    return true;
                default:
                    return false;
            }
        }
    }
}
