/*
 * Tags which value type an OSC item carries: none, float, integer, or string.
 */
namespace PRIRORA.NetworkTypes.OSC
{
    public enum OscDataType
    {
        None,
        FloatData,
        IntegerData,
        StringData,
    }
}
