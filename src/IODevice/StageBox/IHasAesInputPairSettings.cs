/*
 * Lets an implementer expose its AES input pair settings as a settable array.
 */
namespace PRIRORA.NetworkTypes.IODevice.StageBox
{
    public interface IHasAesInputPairSettings
    {
        AesInputPairSettings[] AesInputs { get; set; }
    }
}
