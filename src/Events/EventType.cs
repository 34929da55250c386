/*
 * Classifies an event by kind, with Generic as the zero default. The explicit values run from 0 to
 * 4, each with a Description text.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.Events
{
    public enum EventType
    {
        [Description("Generic")]
        Generic = 0,

        [Description("Automation Input")]
        AutomationInput = 1,

        [Description("Automation Output")]
        AutomationOutput = 2,

        [Description("User Key")]
        UserKey = 3,

        [Description("Console Function")]
        ConsoleFunction = 4
    }
}
