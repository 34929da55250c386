/*
 * Lists the kinds of target an event can drive, each with a Description text. The values 0 to 7
 * are set explicitly, so each number stays fixed whatever order the members appear in.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.Events
{
    public enum EventDestinationType
    {
        [Description("None")]
        None = 0,

        [Description("Automation Input")]
        AutomationInput = 1,

        /// <summary>
        /// The member name says Gpi while the Description says "GP Output"; display text and code
        /// names differ here.
        /// </summary>
        [Description("GP Output")]
        GpiOutput = 2,

        [Description("MIDI Output")]
        MidiOutput = 3,

        [Description("Console Function")]
        Function = 4,

        [Description("User Key Tally")]
        UserKeyTally = 5,

        [Description("AFV")]
        AudioFollowVideo = 6,

        [Description("Fader Function")]
        Fader = 7,
    }
}
