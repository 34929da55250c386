namespace PRIRORA.NetworkTypes.EventManagement.Destinations
{
    /// <summary>
    /// Names the Midi destination settings kind; its class name is what is sent.
    /// </summary>
    public class MidiEventDestinationSettings
    {
    }
}
