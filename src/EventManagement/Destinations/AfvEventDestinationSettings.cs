namespace PRIRORA.NetworkTypes.EventManagement.Destinations
{
    /// <summary>
    /// Names the Afv destination settings kind; its class name is what is sent.
    /// </summary>
    public class AfvEventDestinationSettings
    {
    }
}
