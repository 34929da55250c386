/*
 * Abstract protobuf root for four StageBox settings types. Each is tagged with an include number
 * from 100 to 103 so the concrete type survives serialization.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.IODevice.StageBox
{
    /// <summary>
    /// Base method for StageBox Inputs and Outputs
    /// </summary>
    [ProtoContract]
    [ProtoInclude(100, typeof(D3232Settings))]
    [ProtoInclude(101, typeof(Ml3232Settings))]
    [ProtoInclude(102, typeof(MlI32Settings))]
    [ProtoInclude(103, typeof(MlO32Settings))]
    [DataContract]
    public abstract class StageBoxSettingsBase : DeviceSettings
    {
        protected StageBoxSettingsBase()
        {
        }
    }
}
