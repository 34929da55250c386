/*
 * Converts device settings between classifications and applies them at a given regularity, regular
 * and index.
 */
namespace PRIRORA.NetworkTypes.IODevice
{
    public interface IConvertsDeviceSettings
    {
        Classification SourceClassification { get; }

        /// <summary>
        /// Returns a DeviceSettings made from the source settings given as input.
        /// </summary>
        DeviceSettings ConvertDeviceSettings(DeviceSettings sourceDeviceSettings);
        void ApplyDeviceSettings(DeviceSettings sourceDeviceSettings, AssignerRegularity regularity, int regular,
            int index);
    }
}
