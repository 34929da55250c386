namespace PRIRORA.NetworkTypes.EventManagement.Destinations
{
    /// <summary>
    /// Names the Gpi destination settings kind; its class name is what is sent.
    /// </summary>
    public class GpiEventDestinationSettings
    {
    }
}
