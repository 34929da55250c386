/*
 * Converts an LedStatus into the shared LedValueEventArgs instance with that status and no colours
 * set.
 */
using System;

namespace PRIRORA.NetworkTypes
{
    public static class LedStatusExtensions
    {
        public static LedValueEventArgs ToLedValueEventArgs(this LedStatus ledStatus)
        {

            switch (ledStatus)
            {
                case LedStatus.NotSet:
                    // NotSet has no matching shared instance, so it is rejected rather than
                    // mapped.
                    throw new ArgumentException($"Can not construct {typeof(LedValueEventArgs)} from {ledStatus}", nameof(ledStatus));
                case LedStatus.Off:
                    // Returns the static interned instance, so repeated conversions give the same
                    // object.
                    return LedValueEventArgs.Off;

                case LedStatus.On:
                    return LedValueEventArgs.On;

                case LedStatus.Flash:
                    return LedValueEventArgs.Flash;

                case LedStatus.FastFlash:
                    return LedValueEventArgs.FastFlash;

                case LedStatus.Dim:
                    return LedValueEventArgs.Dim;

                case LedStatus.Pulse:
                    return LedValueEventArgs.Pulse;

                case LedStatus.FastPulse:
                    return LedValueEventArgs.FastPulse;

                default:
                    // Any value outside the named cases, such as an integer cast to LedStatus, is
                    // rejected.
                    throw new ArgumentException("Undefined " + typeof(LedStatus), nameof(ledStatus));
            }
        }
    }
}
