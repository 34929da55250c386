using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using PRIRORA.Severity;

namespace PRIRORA.UtilsLib
{
    /// <summary>
    /// Debug assertions that report a failed condition as a traced error and never throw: every
    /// caller carries on with its own fallback after the check.
    /// </summary>
    public static class PriroraAssert
    {
        private static readonly SeverityTraceSource s_trace = new SeverityTraceSource("PriroraAssert");

        public static void Assert(bool condition)
        {
            Assert(condition, string.Empty);
        }

        public static void Assert(bool condition, string message)
        {
            if (!condition)
            {
                s_trace.TraceEvent(TraceEventType.Error, 0, "Assertion failed: {0}", message);
            }
        }

        /// <summary>
        /// True when the predicate holds for every item; a null or empty sequence gives true.
        /// </summary>
        public static bool ForAll<T>(IEnumerable<T> items, Func<T, bool> predicate)
        {
            return items == null || items.All(predicate);
        }
    }
}
