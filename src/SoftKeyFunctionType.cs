/*
 * What a soft key triggers: nothing, a DAW command, or a keyboard command.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    public enum SoftKeyFunctionType
    {
        [Description("None")]
        NoSelection,
        [Description("DAW command")]
        DawCommand,
        [Description("Keyboard command")]
        KeyboardCommand
    }
}
