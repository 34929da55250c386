using System.Collections.Generic;
using System.Linq;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Names and regular ranges of the regularities.
    /// </summary>
    public static class AssignerRegularityHelper
    {
        /// <summary>
        /// Number of regulars where the code fixes it: two solo, AFL and PFL buses, three DAWs.
        /// </summary>
        private static readonly Dictionary<AssignerRegularity, int> s_regularCounts = new Dictionary<AssignerRegularity, int>
        {
            { AssignerRegularity.PerSoloBus, 2 },
            { AssignerRegularity.PerAflBus, 2 },
            { AssignerRegularity.PerPflBus, 2 },
            { AssignerRegularity.PerControlledDaw, 3 },
        };

        /// <summary>
        /// The regularity's part of a 64-bit id hash: its name, so that the hash does not move
        /// when values are renumbered.
        /// </summary>
        public static string HashName(AssignerRegularity regularity)
        {
            return regularity.ToString();
        }

        /// <summary>
        /// Short label, the name without its "Per" prefix: PerChan gives "Chan".
        /// </summary>
        public static string Label(this AssignerRegularity regularity)
        {
            string name = regularity.ToString();
            return name.StartsWith("Per") ? name.Substring(3) : name;
        }

        /// <summary>
        /// Regulars count from 1; NotSet has only regular 0.
        /// </summary>
        public static int Min(AssignerRegularity regularity)
        {
            return regularity == AssignerRegularity.NotSet ? 0 : 1;
        }

        /// <summary>
        /// The regulars from Min on; a single one where the count is not fixed here.
        /// </summary>
        public static IEnumerable<int> AllRegulars(this AssignerRegularity regularity)
        {
            return Enumerable.Range(Min(regularity), s_regularCounts.TryGetValue(regularity, out int count) ? count : 1);
        }
    }
}
