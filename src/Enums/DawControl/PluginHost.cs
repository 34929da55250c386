/*
 * Identifies the host application a plugin runs in, with a short display name for each host;
 * NotSet, shown as None, is 0 and so is the default.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.Enums.DawControl
{
    public enum PluginHost
    {
        // Order & enum values MUST NOT be changed or manually altered.
        [Description("None")]
        NotSet = 0,
        /// <summary>
        /// Values after NotSet count up from 1 in declaration order, so inserting or moving a
        /// member would change the number of every later member.
        /// </summary>
        [Description("Pro Tools")]
        ProTools,
        [Description("Logic Pro")]
        LogicPro,
        [Description("Cubase")]
        Cubase,
        [Description("Live")]
        AbletonLive,
        [Description("Studio One")]
        StudioOne,
        [Description("Bitwig")]
        BitwigStudio,
        [Description("Reason")]
        Reason,
        [Description("REAPER")]
        Reaper,
        [Description("FL Studio")]
        FruityLoops,
        [Description("Cakewalk")]
        Cakewalk,
        [Description("DP")]
        DigitalPerformer,
        [Description("Ardour")]
        Ardour,
        [Description("DAW Host")]
        GenericDawHost
        // End of PluginHost's enumeration constants.
    }
}
