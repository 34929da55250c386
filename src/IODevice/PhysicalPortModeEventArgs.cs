/*
 * Carries a physical port mode, copied out of another enum event argument, together with the
 * number of the port it concerns.
 */
namespace PRIRORA.NetworkTypes.IODevice
{
    public class PhysicalPortModeEventArgs : EnumValueEventArgs<PhysicalPortMode>
    {
        public PhysicalPortModeEventArgs(EnumValueEventArgs<PhysicalPortMode> mode, int portNumber) : base(mode.EnumValue)
        {
            PortNumber = portNumber;
        }

        public int PortNumber { get; }
    }
}
