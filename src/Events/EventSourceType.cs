/*
 * Lists the kinds of origin that can raise an event, each with a Description text and an explicit
 * number from 0 to 9. Fader start is split into two members, open (6) and close (7), while Fader
 * (9) is a separate source.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.Events
{
    public enum EventSourceType
    {
        [Description("None")]
        None = 0, // Not set

        [Description("Automation Output")]
        AutomationOutput = 1,

        [Description("GP Input")]
        GpiInput = 2,

        [Description("MIDI Input")]
        MidiInput = 3,

        [Description("Console Function")]
        Function = 4,

        [Description("User Key")]
        UserKey = 5,

        [Description("Fader Open")]
        FaderStartOpen = 6,

        [Description("Fader Close")]
        FaderStartClose = 7,

        [Description("Path Control")]
        PathControl = 8,

        [Description("Fader Function")]
        Fader = 9,
    }
}
