/*
 * Event argument that carries a single network hardware address, set once at construction.
 */
using System;
using System.Net.NetworkInformation;

namespace PRIRORA.NetworkTypes.IODevice
{
    public class PhysicalAddressEventArgs : EventArgs
    {
        public PhysicalAddressEventArgs(PhysicalAddress physicalAddress)
        {
            PhysicalAddress = physicalAddress;
        }

        public PhysicalAddress PhysicalAddress { get; }
    }
}
