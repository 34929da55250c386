/*
 * Lets an implementer expose its AES output pair settings as a settable array.
 */
namespace PRIRORA.NetworkTypes.IODevice.StageBox
{
    public interface IHasAesOutputPairSettings
    {
        AesOutputPairSettings[] AesOutputs { get; set; }
    }
}
