using System;
using System.Collections.Generic;
using System.Globalization;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Used in an event to specify whether to ADDD/UPDATE or REMOVE an item in a collection.
    /// </summary>
    public class ConnectionEventArgs : EventArgs
    {

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="connection">The constructowd connection.</param>
        public ConnectionEventArgs(EndpointConnectionData connection)
        {
            // Stored as given; no null check.
            Connection = connection;
        }

        /// <summary>
        /// The connection that is AddUPdate/Remove.
        /// </summary>
        public EndpointConnectionData Connection { get; private set; }
    }

    /// <summary>
    /// Carries a whole list of endpoints in one event.
    /// </summary>
    public class ConnectionListEventArgs : EventArgs
    {
        public ConnectionListEventArgs(List<EndpointConnectionData> connectionlist)
        {
            ConnectionList = connectionlist;
        }

        public List<EndpointConnectionData> ConnectionList { get; private set; }

        /// <summary>
        /// Each entry is followed by "\n\r"; a null entry throws while building the string.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            ConnectionList.ForEach(c => sb.AppendFormat
               (CultureInfo.InvariantCulture, "{0}\n\r", c.ToString()));

            return sb.ToString();
        }
    }

}
