/*
 * Event argument pairing a connection index with the MAC address of the device seen on it; both
 * are fixed at construction.
 */
using System;
using System.Net.NetworkInformation;

namespace PRIRORA.NetworkTypes.IODevice
{
    public class ConnectedDeviceEventArgs : EventArgs
    {
        public ConnectedDeviceEventArgs(int connectionIndex, PhysicalAddress macAddress)
        {
            ConnectionIndex = connectionIndex;
            MacAddress = macAddress;
        }

        public int ConnectionIndex { get; }

        public PhysicalAddress MacAddress { get; }
    }
}
