/*
 * Serializable argument that hands one unique id to its base class and adds no fields. The
 * parameterless constructor lets protobuf-net create an instance when reading.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.Events
{
    [DataContract, ProtoContract]
    public class AddEventSourceValueEventArgs : EventCmdValueEventArgs
    {
        public AddEventSourceValueEventArgs(int uniqueId) : base(uniqueId)
        {
        }

        public AddEventSourceValueEventArgs()
        {
        }
    }
}
