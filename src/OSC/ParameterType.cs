/*
 * Classifies an OSC parameter, with a Description text for each member. Values run from None (0)
 * to BoundedRealStraightThroughParameter (7), and several Description texts differ from the member
 * names.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.OSC
{
    public enum ParameterType
    {
        [Description("None")]
        None,

        /// <summary>
        /// The member is named Real but its Description text is "Fader".
        /// </summary>
        [Description("Fader")]
        Real,

        [Description("Toggle Switch")]
        ToggleSwitch,

        [Description("Integer")]
        IntegerParameter,

        [Description("Text")]
        StringParameter,

        [Description("Push Switch")]
        PushSwitch,

        [Description("Bounded integer straight through parameter")]
        BoundedIntegerStraightThroughParameter,

        [Description("Bounded real straight through parameter")]
        BoundedRealStraightThroughParameter
    }
}
