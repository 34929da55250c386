using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.IODevice
{
    /// <summary>
    /// ADC channel settings of a stage box.
    /// </summary>
    [DataContract]
    [ProtoContract]
    public class AdcSettings
    {
    }
}
