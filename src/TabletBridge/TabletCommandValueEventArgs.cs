/*
 * Tablet connection event that adds a command, an AssignerRegularity and an int Regular to the
 * connection list it inherits. The constructor puts the one given connection into that list
 * through the base constructor.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.TabletBridge
{
    [DataContract]
    [ProtoContract]
    public class TabletCommandValueEventArgs : TabletDataValueEventArgs
    {
        public TabletCommandValueEventArgs(TabletConnectionData connectionData, AssignerRegularity regularity, int regular,
            TabletConnectionCommand command)
            : base(connectionData)
        {
            Regularity = regularity;
            Regular = regular;
            Command = command;
        }

        /// <summary>
        /// Private. The base parameterless constructor still gives the instance an empty connection
        /// list.
        /// </summary>
        TabletCommandValueEventArgs()
        {            
        }

        [DataMember()]
        [ProtoMember(1)]
        public TabletConnectionCommand Command { get; set; }
        [DataMember()]
        [ProtoMember(2)]
        public AssignerRegularity Regularity { get; set; }
        [DataMember()]
        [ProtoMember(3)]
        public int Regular { get; set; }
    }
}
