/*
 * Holds one packed integer that drives an eleven-LED ring plus a centre LED. Bits 0 to 3 carry a
 * level, bits 4 and 5 select one of four fill modes, and bit 6 lights the centre LED. Accessors
 * unpack these fields. GetIndividualLedStates combines mode and level into per-LED on/off flags.
 * Equality and hashing use only the packed value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.Severity;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract, DataContract]
    public class DawLedRingValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Used only to report an unrecognised mode while expanding LED states.
        /// </summary>
        private static readonly SeverityTraceSource s_trace = new SeverityTraceSource("DawLedRiingValueEventArgs");

        /// <summary>
        /// Packed value 0 gives level 0, so every ring LED expands to off and the centre bit is
        /// clear.
        /// </summary>
        public static readonly DawLedRingValueEventArgs Off = new DawLedRingValueEventArgs(0);

        /// <summary>
        /// The only serialized state; every property is derived from it on each read.
        /// </summary>
        [ProtoMember(1)]
        [DataMember]
        private readonly int m_ledRingValue;

        public DawLedRingValueEventArgs(int ledRingValue)
        {
            m_ledRingValue = ledRingValue;
        }

        public DawLedRingValueEventArgs()
        {
        }

        public int CombinedLedRingValue
        {
            get { return m_ledRingValue; }
        }

        public LedRingMode LedMode
        {
            // Masks bits 4 and 5 and shifts them down; for example, 0x25 masks to 0x20, which
            // becomes 2, giving Wrap.
            get { return (LedRingMode)((byte)(CombinedLedRingValue & 0x30) >> 4); } //b4..5
        }

        public int LedValue
        {
            // Gives a level from 0 to 15, although the ring has only eleven LEDs.
            get { return (CombinedLedRingValue & 0x0f); } //b0..3
        }

        /// <summary>
        /// Gets whether the centre LED is lit.
        /// </summary>
        public bool CentreLedState
        {
            // bit 6
            get { return (CombinedLedRingValue & 1 << 6) != 0; }
        }

        public override string ToString()
        {
            return base.ToString() + " " + CombinedLedRingValue;
        }

        public override string ToDisplayString()
        {       
            // Formats the packed value as at least two uppercase hex digits, for example 37
            // becomes "0x25".
            return $"0x{CombinedLedRingValue:X2}";
        }

        public List<bool> GetIndividualLedStates()
        {
            // LEDs are numbered 1 to 11, with LED 6 as the middle; index 0 of the result is LED 1.
            var states = new List<bool>(11);

            LedRingMode ledMode = LedMode;
            int ledValue = LedValue;

            for (int i = 1; i <= 11; ++i)
            {
                bool state;
                // A level of 0 turns the whole ring off in every mode.
                if (ledValue == 0)
                {
                    state = false;
                }
                else
                {
                    switch (ledMode)
                    {
                        case LedRingMode.SingleDot:
                            // Only the LED equal to the level lights, so levels 12 to 15 light
                            // nothing.
                            state = ledValue == i;
                            break;
                        case LedRingMode.BoostCut:
                            // Mode 1: Boost/Cut Bar
                            if (ledValue <= 6)
                            {
                                //fill from the value up to 6
                                state = (i >= ledValue && i <= 6);
                            }
                            else // ledValue > 6
                            {
                                //fill from 6 upwards
                                state = (i >= 6 && i <= ledValue);
                            }

                            break;
                        case LedRingMode.Wrap:
                            // Mode 2: Wrap
                            state = (ledValue >= i);
                            break;
                        case LedRingMode.Spread:
                            // Mode 3: Spread
                            // It is just a spread from the middle (i.e. led 6).
                            state = (Math.Abs(i - 6) <= (ledValue / 2));
                            break;
                        default:
                            s_trace.TraceEvent(TraceEventType.Error, 0,
                                "GetIndividualLedStates: Unsupported LedRingMode {0}.", ledMode);
                            state = false;
                            break;
                    }
                }

                states.Add(state);
            }

            return states;
        }

        public bool Equals(DawLedRingValueEventArgs other)
        {
            if (other == null)
            {
                return false;
            }

            // Requires an exact runtime type match, so a subclass instance never equals a base
            // instance with the same value.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return CombinedLedRingValue.Equals(other.CombinedLedRingValue);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this))
            {
                return true;
            }

            return Equals(obj as DawLedRingValueEventArgs);
        }

        public override int GetHashCode()
        {
            // Hashes the same single value that Equals compares, so equal instances hash alike.
            return CombinedLedRingValue.GetHashCode();
        }


        /// <summary>
        /// The four members cover every value the two-bit mode field can take.
        /// </summary>
        public enum LedRingMode : byte
        {
            SingleDot = 0,
            BoostCut = 1,
            Wrap = 2,
            Spread = 3
        }
    }
}
