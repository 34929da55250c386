/*
 * Describes an LED as a status plus a main colour and an alternate colour, held in readonly
 * fields. Create packs the three enums into an int key and, under a lock, returns the cached
 * instance for that key or adds a new one, so equal combinations share one object. Static fields
 * pre-create one instance per status with no colours. CustomStringLedValueEventArgs is registered
 * as a protobuf subtype. Instances built by the public parameterless constructor bypass the cache.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoBuf.ProtoContract]
    [ProtoBuf.ProtoInclude(100, typeof(CustomStringLedValueEventArgs))]
    public class LedValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoBuf.ProtoMember(1)] // ValueEventArgs 10
        private readonly LedStatus m_ledStatus;

        [DataMember]
        [ProtoBuf.ProtoMember(2)] // ValueEventArgs 10
        private readonly LedColourType m_mainColour;

        [DataMember]
        [ProtoBuf.ProtoMember(3)] // ValueEventArgs 10
        private readonly LedColourType m_altColour;

        /// <summary>
        /// Protected, so outside code goes through Create and receives interned instances, while
        /// subclasses can still build their own.
        /// </summary>
        protected LedValueEventArgs(LedStatus ledStatus, LedColourType mainColour, LedColourType altColour)
        {
            m_ledStatus = ledStatus;
            m_mainColour = mainColour;
            m_altColour = altColour;
        }

        /// <summary>
        /// Leaves all three fields at their defaults for serializers; the resulting instance is not
        /// in the cache.
        /// </summary>
        public LedValueEventArgs()
        {
        }

        /// <summary>
        /// Keyed by the packed status and colours; every access happens inside the lock in Create.
        /// </summary>
        private static readonly Dictionary<int, LedValueEventArgs>
            s_internCache = new Dictionary<int, LedValueEventArgs>();

        /// <summary>
        /// Static initializers run in the order they appear in the code, so s_internCache must stay
        /// above these fields; if it were moved below them, Create would find a null dictionary.
        /// </summary>
        public static readonly LedValueEventArgs Off = Create(LedStatus.Off);
        public static readonly LedValueEventArgs On = Create(LedStatus.On);
        public static readonly LedValueEventArgs Flash = Create(LedStatus.Flash);
        public static readonly LedValueEventArgs FastFlash = Create(LedStatus.FastFlash);
        public static readonly LedValueEventArgs Dim = Create(LedStatus.Dim);
        public static readonly LedValueEventArgs Pulse = Create(LedStatus.Pulse);
        public static readonly LedValueEventArgs FastPulse = Create(LedStatus.FastPulse);

        public LedStatus LedStatus
        {
            get { return m_ledStatus; }
        }

        public LedColourType MainColour
        {
            get { return m_mainColour; }
        }

        public LedColourType AltColour
        {
            get { return m_altColour; }
        }
        
        public static LedValueEventArgs Create(
            LedStatus ledStatus,
            LedColourType mainColour = LedColourType.NotSet,
            LedColourType altColour = LedColourType.NotSet)
        {
            // Example: status 2, main colour 1 and alternate colour 0 pack to 2 | 256 | 0 = 258.
            int hash = GetHashCode(ledStatus, mainColour, altColour);
            // The lock makes lookup and insert one step, so two threads cannot both add the same
            // key; a duplicate Add would throw.
            lock (s_internCache)
            {
                if (s_internCache.TryGetValue(hash, out var e))
                {
                    return e;
                }
                LedValueEventArgs n = new LedValueEventArgs(ledStatus, mainColour, altColour);
                s_internCache.Add(hash, n);
                return n;
            }
        }

        public override object Clone()
        {
            // Cloning gives back the same reference, so clones stay reference-equal to the
            // interned instance.
            return this; // interned, immutable
        }

        public override string ToString()
        {
            return base.ToString() + " " + LedStatus + " " + MainColour + " " + AltColour;
        }

        public override string ToDisplayString()
        {
            // Every status other than Off and the enum's default value shows "On", including the
            // flash and pulse states.
            return LedStatus != LedStatus.Off && LedStatus != default(LedStatus) ? "On" : "Off";
        }

        public bool Equals(LedValueEventArgs other)
        {
            if (ReferenceEquals(null, other)) { return false; }
            // The exact type check keeps a CustomStringLedValueEventArgs from equalling a plain
            // instance with the same fields.
            if (other.GetType() != GetType()) { return false; }
            return LedStatus.Equals(other.LedStatus) && 
                   MainColour.Equals(other.MainColour) &&
                   AltColour.Equals(other.AltColour);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) { return true; }
            return Equals(obj as LedValueEventArgs);
        }

        public override int GetHashCode()
        {
            return GetHashCode(LedStatus, MainColour, AltColour);
        }

        private static int GetHashCode(LedStatus ledStatus, LedColourType mainColour, LedColourType altColour)
        {
            // Each enum contributes only its low 8 bits, placed in bits 0-7, 8-15 and 16-23 of the
            // result.
            return (byte)ledStatus | ((byte)mainColour << 8) | ((byte) altColour << 16);
        }
    }
}
