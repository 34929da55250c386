using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Invalid is 0, so an uninitialised or unset value reads as Invalid.
    /// </summary>
    public enum AutomationMode
    {
        /// <summary>
        /// Undefined mode – should not be used within operational software.
        /// </summary>
        [Description("Invalid")]
        Invalid = 0,
        
        /// <summary>
        /// Manual automation is on and all data received is stored in the automation store.
        /// Changed automation parameters are passed on to the FPP.
        /// </summary>
        [Description("Mix End")]
        MixEnd = 1,
        
        /// <summary>
        /// Automated parameters will be snapped into scene or cue.
        /// </summary>
        [Description("Snap")]
        Snap = 2,
        
        /// <summary>
        /// Automated parameters will be equal to value in last recalled scene or cue.
        /// </summary>
        [Description("Rollback")]
        Rollback = 3,
        
        /// <summary>
        /// Parameters to be automated in the current cue will be snapped when mix filling back.
        /// </summary>
        [Description("Mix Fill")]
        MixFill = 4,
        
        /// <summary>
        /// Parameters within the current section that are going to be automated will be snapped when mix filling back.
        /// </summary>
        [Description("Section Fill")]
        SectionFill = 5,
        
        /// <summary>
        /// Writing of automation data will not occur, only the reading automation data.
        /// Effectively this mode is a read only mode.
        /// </summary>
        [Description("Safe")]
        Safe = 6
    }
}
