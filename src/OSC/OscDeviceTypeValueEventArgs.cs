/*
 * Passes an OscDeviceType to handlers through the generic EnumValueEventArgs base.
 */
namespace PRIRORA.NetworkTypes.OSC
{
    public class OscDeviceTypeValueEventArgs : EnumValueEventArgs<OscDeviceType>
    {
        public OscDeviceTypeValueEventArgs(OscDeviceType deviceType) : base(deviceType)
        {
        }
    }
}
