/*
 * Relative-movement events, such as knob turns, carry a raw step count together with the scale it
 * was measured on. That scale is the count for a nominal full-scale movement and the count for the
 * smallest movement. GetAntiAliasedScaledDelta converts the count into another scale, rounding the
 * ratio between the two resolutions to a whole number or to the reciprocal of one. The integer
 * overloads split that result into whole target steps plus a fractional remainder.
 * DeltaValueDecoder carries the remainder from one event to the next and clears it after a gap of
 * more than two seconds, so slow turns still add up.
 */
namespace PRIRORA.NetworkTypes
{
    using System;
    using System.Runtime.Serialization;
    using ProtoBuf;
    using PRIRORA.UtilsLib;

    [ProtoContract, DataContract]
    public class DeltaPrepareEventArgs : PrepareEventArgs
    {
        public DeltaPrepareEventArgs()
            : base()
        {
        }
    }

    [ProtoContract, DataContract]
    public class DeltaValueEventArgs : ValueEventArgs
    {
        [ProtoMember(1), DataMember]
        private readonly int m_deltaValue;
        [ProtoMember(2), DataMember]
        private readonly int m_nominalFullScaleDeltaValue; // Delta value of a "full scale" movement (of a knob say)
        [ProtoMember(3), DataMember]
        private readonly int m_minDeltaValue;   // Delta value of a minimum movement, typically a single detent

        public DeltaValueEventArgs() : base()
        { 
        }

        public DeltaValueEventArgs(int deltaValue, int nominalFullScaleDelta, int minDeltaValue)
        {
            // The deltaValue rule allows zero or any magnitude of at least minDeltaValue. For
            // example, with a minimum of 4, a delta of 3 fails but -4 passes.
            PriroraAssert.Assert(nominalFullScaleDelta > 0, "DeltaAssignerArgs: nominalFullScaleDelta <= 0");
            PriroraAssert.Assert(minDeltaValue > 0, "DeltaAssignerArgs: minDeltaValue <= 0");
            PriroraAssert.Assert(deltaValue == 0 || !(Math.Abs(deltaValue) < minDeltaValue), "DeltaAssignerArgs: invalid deltaValue");
            m_deltaValue = deltaValue;
            m_nominalFullScaleDeltaValue = nominalFullScaleDelta;
            m_minDeltaValue = minDeltaValue;
        }

        public DeltaValueEventArgs(int deltaValue, int nominalFullScaleDelta, int minDeltaValue, short surfaceId)
            : this(deltaValue, nominalFullScaleDelta, minDeltaValue)
        {
            SurfaceId = surfaceId;
        }

        public int DeltaValue { get { return m_deltaValue; } }

        public int NominalFullScaleDeltaValue { get { return m_nominalFullScaleDeltaValue; } }

        public int MinDeltaValue { get { return m_minDeltaValue; } }

        public double GetDeltaFraction()
        {
            // Fraction of a full-scale movement. For example, a delta of 30 on a full scale of 120
            // gives 0.25.
            return (double)DeltaValue / NominalFullScaleDeltaValue;
        }

        public double GetAntiAliasedScaledDelta(int targetNominalFullScaleDelta, int targetMinDelta)
        {
            PriroraAssert.Assert(targetNominalFullScaleDelta > 0);
            PriroraAssert.Assert(targetMinDelta > 0);
            // The delta expressed in minimum steps. For example, 8 with a minimum of 4 gives 2
            // steps.
            var thisScaledDelta = (double)DeltaValue / MinDeltaValue;
            var scaleFactorOfThisFullScaleDeltaValueToMinDeltaValue = (double)NominalFullScaleDeltaValue / MinDeltaValue;
            // Ratio of target steps per full scale to source steps per full scale. For example, a
            // source of 120/4 is 30 steps and a target of 100/1 is 100 steps, giving 3.333.
            var targetScaleFactor = (double)targetNominalFullScaleDelta / targetMinDelta / scaleFactorOfThisFullScaleDeltaValueToMinDeltaValue;
            PriroraAssert.Assert(targetScaleFactor > 0);

            double realTargetScaleFactor;

            // Above 1, the factor is rounded to a whole number, so 3.333 becomes 3. Otherwise its
            // reciprocal is rounded, and Math.Round rounds halves to even. For example, 0.4 gives
            // 1/round(2.5) = 1/2 = 0.5.
            if (targetScaleFactor > 1)
            {
                realTargetScaleFactor = Math.Round(targetScaleFactor);
            }
            else
            {
                realTargetScaleFactor = 1 / Math.Round(1 / targetScaleFactor);
            }

            // Converts back to target units. For example, 2 steps times a factor of 3 times a
            // target minimum of 1 gives 6.
            var result = thisScaledDelta * realTargetScaleFactor * targetMinDelta;

            return result;
        }

        public int GetAntiAliasedScaledDelta(int targetNominalFullScaleDelta, int targetMinDelta, out double deltaRemainder)
        {
            var scaledDelta = GetAntiAliasedScaledDelta(targetNominalFullScaleDelta, targetMinDelta);

            try
            {
                // Truncates toward zero to a multiple of targetMinDelta, keeping the sign. The
                // tiny multiplier lifts values such as 2.9999999999 past 3 before truncation. For
                // example, 7.5 with a minimum of 2 gives 6, leaving a remainder of 1.5.
                var targetDelta = Math.Truncate(scaledDelta / targetMinDelta * 1.0000000001) * targetMinDelta;
                deltaRemainder = scaledDelta - targetDelta;
                // Convert.ToInt32 throws OverflowException for values outside the int range, which
                // the catch below handles.
                return Convert.ToInt32(targetDelta);
            }
            catch (OverflowException)
            {
                PriroraAssert.Assert(false, "GetAntiAliasedScaledDelta: OverflowException converting delta " + scaledDelta);
                // On overflow, both the whole steps and the remainder are dropped.
                deltaRemainder = 0;
                return 0;
            }
        }

        public int GetAntiAliasedScaledDeltaAndAccumulate(int targetNominalFullScaleDelta, int targetMinDelta, ref double pendingScaledDeltaFraction)
        {
            double delta;
            var returnValue = GetAntiAliasedScaledDelta(targetNominalFullScaleDelta, targetMinDelta, out delta);

            // The caller's running fraction grows by this event's remainder. Once it reaches a
            // whole targetMinDelta step, that step is added to the result and subtracted from the
            // running value. For example, a pending 1.5 plus 1.5 with a minimum of 2 emits 2 and
            // leaves 1 pending.
            pendingScaledDeltaFraction += delta;

            var additionalDelta = Convert.ToInt32(Math.Truncate(pendingScaledDeltaFraction / targetMinDelta * 1.0000000001) * targetMinDelta);

            var totalDelta = returnValue + additionalDelta;

            pendingScaledDeltaFraction -= additionalDelta;

            return totalDelta;
        }

        public override string ToString()
        {
            return base.ToString() + string.Format("{0} (full {1}, min {2})", DeltaValue, NominalFullScaleDeltaValue, MinDeltaValue);
        }

        #region Equals
        public bool Equals(DeltaValueEventArgs other)
        {
            if (other == null) return false;
            if (other.GetType() != GetType()) return false;

            return m_deltaValue.Equals(other.DeltaValue) && m_nominalFullScaleDeltaValue.Equals(other.NominalFullScaleDeltaValue) && m_minDeltaValue.Equals(other.MinDeltaValue);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this)) return true;
            return Equals(obj as DeltaValueEventArgs);
        }

        public override int GetHashCode()
        {
            return m_deltaValue ^ m_nominalFullScaleDeltaValue ^ m_minDeltaValue;
        }
        #endregion
    }

    public class DeltaValueDecoder
    {
        /// <summary>
        /// Milliseconds. A gap longer than this between events clears the pending fraction.
        /// </summary>
        private const int SmallDeltaTimeout = 2000;

        private readonly int m_targetNominalFullScaleDelta;
        private readonly int m_targetMinDelta;

        /// <summary>
        /// Running remainder in target units, kept between calls and passed by ref into the
        /// accumulate method.
        /// </summary>
        private double m_pendingDeltaFraction;
        /// <summary>
        /// Starts at 0, so the first event resets the fraction unless TickCount is between 0 and
        /// 2000.
        /// </summary>
        private int m_lastDeltaTickCount;

        public DeltaValueDecoder(int targetNominalFullScaleDelta, int targetMinDelta = 1)
        {
            m_targetNominalFullScaleDelta = targetNominalFullScaleDelta;
            m_targetMinDelta = targetMinDelta;

            m_pendingDeltaFraction = 0;
        }

        public int ProcessDeltaValue(DeltaValueEventArgs deltaValueEventArgs)
        {
            var tickCount = Environment.TickCount;

            var tickInterval = tickCount - m_lastDeltaTickCount;
            m_lastDeltaTickCount = tickCount;

            // Tick counter has rolled back or not moved for a (suitably) lengthened interval - any small fractional part is probably stale
            if (tickInterval < 0 || tickInterval > SmallDeltaTimeout)
            {
                m_pendingDeltaFraction = 0;
            }

            // For example, with a target of 100/1 and a source of 120/4, a single detent of 4
            // gives 3 target steps. Any leftover below one target step carries into the next call.
            var totalDelta =
                deltaValueEventArgs.GetAntiAliasedScaledDeltaAndAccumulate(m_targetNominalFullScaleDelta, m_targetMinDelta, ref m_pendingDeltaFraction);

            return totalDelta;
        }
    }
}
