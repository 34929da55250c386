/*
 * Picks which of 24 numbered sources, or none, feeds a studio monitor; each Description is just
 * the number, for display.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes.AudioProcessingAssignerArgs
{
    /// <summary>
    /// Values follow declaration order, so None is 0 and each SrcN equals N. For example, Src7 has
    /// the integer value 7, so a plain cast converts between a source number and its member.
    /// </summary>
    public enum StudioMonitorMonitorSource
    {
        [Description("None")]
        None,

        [Description("1")]
        Src1,

        [Description("2")]
        Src2,

        [Description("3")]
        Src3,

        [Description("4")]
        Src4,

        [Description("5")]
        Src5,

        [Description("6")]
        Src6,

        [Description("7")]
        Src7,

        [Description("8")]
        Src8,

        [Description("9")]
        Src9,

        [Description("10")]
        Src10,

        [Description("11")]
        Src11,

        [Description("12")]
        Src12,

        [Description("13")]
        Src13,

        [Description("14")]
        Src14,

        [Description("15")]
        Src15,

        [Description("16")]
        Src16,

        [Description("17")]
        Src17,

        [Description("18")]
        Src18,

        [Description("19")]
        Src19,

        [Description("20")]
        Src20,

        [Description("21")]
        Src21,

        [Description("22")]
        Src22,

        [Description("23")]
        Src23,

        [Description("24")]
        Src24,
    }
}
