/*
 * Lets an implementer expose its ADC settings as a settable array.
 */
namespace PRIRORA.NetworkTypes.IODevice.StageBox
{
    public interface IHasAdcSettings
    {
        AdcSettings[] Adcs { get; set; }
    }
}
