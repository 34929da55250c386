/*
 * Lets an implementer expose its DAC settings as a settable array.
 */
namespace PRIRORA.NetworkTypes.IODevice.StageBox
{
    public interface IHasDacSettings
    {
        DacSettings[] Dacs { get; set; }
    }
}
