/*
 * Holds a fixed table of the effects rack types allowed on a meter bridge and the span sizes each
 * may occupy. Every lookup here reads that one table: validity checks, the spans for a type, and
 * the types for a span.
 */
namespace PRIRORA.NetworkTypes.MeterBridgeConfig
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using UtilsLib;

    public static class Helpers
    {
        /// <summary>
        /// Each item is column span then row span, so FFTAnalyser allows 4 x 2, 8 x 4 and 6 x 3,
        /// and BbcPpm gets 2 x 1 from the default row span.
        /// </summary>
        private static readonly Dictionary<EffectsRackType, List<SpanDisplayItem>> s_spanDisplayItemsByFxRackType = new Dictionary<EffectsRackType, List<SpanDisplayItem>>
        {
            { EffectsRackType.BbcPpm, new List<SpanDisplayItem> { new SpanDisplayItem(columnSpan: 2) } },
            { EffectsRackType.FFTAnalyser, new List<SpanDisplayItem> { new SpanDisplayItem(4, 2), new SpanDisplayItem(8, 4), new SpanDisplayItem(6, 3) } },
            { EffectsRackType.JellyfishPhaseScope, new List<SpanDisplayItem> { new SpanDisplayItem(2, 2) } },
            { EffectsRackType.LissajousPhaseScope, new List<SpanDisplayItem> { new SpanDisplayItem(2, 2) } },
            { EffectsRackType.LoudnessMeter, new List<SpanDisplayItem> { new SpanDisplayItem(2, 2), new SpanDisplayItem(4, 2) } },
            { EffectsRackType.TruePeakMeter, new List<SpanDisplayItem> { new SpanDisplayItem(2, 2) } },
        };

        /// <summary>
        /// Exposes the table's keys, so only these six types count as valid.
        /// </summary>
        public static readonly IEnumerable<EffectsRackType> ValidEffectsRackTypesForMeterBridge = s_spanDisplayItemsByFxRackType.Keys;

        public static bool IsValidEffectsRackType(this EffectsRackType rackType) => ValidEffectsRackTypesForMeterBridge.Contains(rackType);

        /// <summary>
        /// Returns the table's own list, so a caller that changes it changes the result of later
        /// lookups for that type.
        /// </summary>
        public static List<SpanDisplayItem> GetDisplaySpanForEffectsRackType(EffectsRackType rackType)
        {
            if (s_spanDisplayItemsByFxRackType.TryGetValue(rackType, out var spans)) {
                return spans;
            }
            // An unknown type asserts, then gets a new single-item list holding the 1 x 1 default.
            PriroraAssert.Assert(false, "Invalid EffectsRackType");
            return new List<SpanDisplayItem> { SpanDisplayItem.Default };
        }

        public static bool HasValidEffectTypeForDisplaySpan(EffectsRackType rackType, SpanDisplayItem spanItem)
        {
            if (s_spanDisplayItemsByFxRackType.TryGetValue(rackType, out var valid)) {
                // Matching relies on SpanDisplayItem value equality, so any item with the same two
                // spans matches.
                return valid.Contains(spanItem);
            }
            PriroraAssert.Assert(false, "Invalid EffectsRackType");
            return false;
        }

        /// <summary>
        /// Evaluated lazily on each enumeration; a 2 x 2 span yields the four types that list 2 x
        /// 2.
        /// </summary>
        public static IEnumerable<EffectsRackType> GetFxRackTypesCompatibleWithSpan(SpanDisplayItem spanDisplayItem) =>
            s_spanDisplayItemsByFxRackType
                .Where(n => n.Value.Contains(spanDisplayItem))
                .Select(n => n.Key);
    }
}
