using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.IODevice
{
    /// <summary>
    /// AES output pair settings of a stage box.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class AesOutputPairSettings
    {
    }
}
