using System.Collections.Generic;

using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// This class is a general class used to connect the central controller with the server.
    /// The client object creates an object of this type including details.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class ConnectionDataValueEventArgs : ValueEventArgs
    {

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ConnectionDataValueEventArgs()
        {
            // Ensures Connections is never null on a default-constructed instance.
            Connections = new List<ConnectivityClientConnectionData>();
        }
        /// <summary>
        /// Convenience constructor.
        /// </summary>
        /// <param name="connectionData">The client details/type etc.</param>
        public ConnectionDataValueEventArgs(ConnectivityClientConnectionData connectionData)
        {
            // Wraps a single entry in a one-element list; a null argument yields a list holding
            // one null.
            Connections = new List<ConnectivityClientConnectionData>{connectionData};
        }
        /// <summary>
        /// <remarks>Added this for ArgEncode/Decode - may not be necessary</remarks>
        /// </summary>
        /// <param name="connectionDatas"></param>
        public ConnectionDataValueEventArgs(IEnumerable<ConnectivityClientConnectionData> connectionDatas)
        {
            // Copies the sequence into a new list, so later changes to the source do not show
            // here; a null sequence throws ArgumentNullException.
            Connections = new List<ConnectivityClientConnectionData>(connectionDatas);
        }
        
        /// <summary>
        /// Settable, so Connections may be replaced with null after construction.
        /// </summary>
        [ProtoMember(1), DataMember]
        public List<ConnectivityClientConnectionData> Connections { get; set; }

    }
}
