using System.Collections.Generic;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Names and regular ranges of the regularities.
    /// </summary>
    public static class AssignerRegularityHelper
    {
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
        /// The single regular Min gives.
        /// </summary>
        public static IEnumerable<int> AllRegulars(this AssignerRegularity regularity)
        {
            yield return Min(regularity);
        }
    }
}
