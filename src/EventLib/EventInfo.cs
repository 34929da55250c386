using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.EventLib
{
    /// <summary>
    /// The event that an event input or output action carries.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class EventInfo
    {
    }
}
