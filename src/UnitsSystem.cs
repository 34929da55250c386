/*
 * Measurement unit system: metric or imperial, with metric as the default.
 */
namespace PRIRORA.NetworkTypes
{
    public enum UnitsSystem
    {
        Metric,
        Imperial
    }
}
