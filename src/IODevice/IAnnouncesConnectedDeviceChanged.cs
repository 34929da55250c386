/*
 * Lets an implementer raise ConnectedDeviceChanged with ConnectedDeviceEventArgs when its
 * connected device changes.
 */
using System;

namespace PRIRORA.NetworkTypes.IODevice
{
    public interface IAnnouncesConnectedDeviceChanged
    {
        event EventHandler<ConnectedDeviceEventArgs> ConnectedDeviceChanged;
    }
}
