/*
 * Lists the three actions a monitor format-component switch can perform, each with a readable
 * Description label such as Phase Invert.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace PRIRORA.NetworkTypes.AudioProcessingAssignerArgs
{
    public enum MonitorSectionFormatComponentSwitchMode
    {
        [Description("Mute")]
        Mute,
        [Description("Solo")]
        Solo,
        [Description("Phase Invert")]
        PhaseInvert,
    }
}
