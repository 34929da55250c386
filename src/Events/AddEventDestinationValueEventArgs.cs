/*
 * Command arguments that name one event by its unique id, which the base class stores. The
 * parameterless constructor lets protobuf-net create an instance when reading.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract, ProtoContract]
    public class AddEventDestinationValueEventArgs : EventCmdValueEventArgs
    {
        public AddEventDestinationValueEventArgs(int uniqueId)
            : base(uniqueId)
        {
        }

        public AddEventDestinationValueEventArgs()
        {
        }
    }
}
