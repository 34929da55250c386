/*
 * Names the points in a channel where routing can attach, with Invalid at 0. The numbering is
 * implicit, so Output is 12 and Input3 to Input6 follow it as 13 to 16.
 */
namespace PRIRORA.NetworkTypes.RoutingAssignerArgs
{
    public enum RoutingPoint
    {
        // ReSharper disable InconsistentNaming
        Invalid,
        Input,
        Input2,
        DefaultInput,
        KeyInput,
        Record,
        Insert,
        Insert2,
        CompSC,
        GateSC,
        Dyn1SC,
        Dyn2SC,
        Output,
        Input3,
        Input4,
        Input5,
        Input6,
        MonitorOutput,
        CueInput,
        /// <summary>
        /// Implicit numbering puts MonitorOutput at 17, CueInput at 18, and LocalTalkback at 19.
        /// </summary>
        LocalTalkback
    }
}
