using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// SoloBusAll is zero, so a default value feeds both solo buses rather than none.
    /// </summary>
    public enum SoloBusToFeed
    {
        [Description("Solo A&B")]
        SoloBusAll,

        [Description("Solo A")]
        SoloBus1,

        [Description("Solo B")]
        SoloBus2,

        /// <summary>
        /// None sits in the middle of the list, so zero does not mean no feed.
        /// </summary>
        [Description("None")]
        SoloBusNone,
        [Description("AFL Bus 1")]
        AflBus1, // e.g. feed to headphones if selected

        [Description("AFL Bus 2")]
        AflBus2, // e.g. feed to headphones if selected

        [Description("PFL Bus 1")]
        PflBus1, // e.g. feed to headphones if selected

        [Description("PFL Bus 2")]
        PflBus2 // e.g. feed to headphones if selected
    }
}
