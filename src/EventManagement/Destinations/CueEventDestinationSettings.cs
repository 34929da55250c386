namespace PRIRORA.NetworkTypes.EventManagement.Destinations
{
    /// <summary>
    /// Names the Cue destination settings kind; its class name is what is sent.
    /// </summary>
    public class CueEventDestinationSettings
    {
    }
}
