/*
 * Hands an OscDevicesData to event handlers, storing the value as given, null included.
 */
using System;

namespace PRIRORA.NetworkTypes.OSC
{
    public class OscDevicesDataEventArgs : EventArgs
    {
        public OscDevicesDataEventArgs(OscDevicesData oscDevicesData)
        {
            OscDevicesData = oscDevicesData;
        }

        public OscDevicesData OscDevicesData { get; }
    }
}
