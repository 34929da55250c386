/*
 * Defines the two loudness scale maxima with conversions to and from their integer LU offsets, and
 * the serialisable loudness meter settings event args. The settings class holds display mode,
 * units style, targets, scale bounds and two relative thresholds. It builds unit labels from the
 * units style, and it compares and hashes all eight properties.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes
{
    public enum LoudnessMeterScaleMax
    {
        Plus9, // 9 LU relative to the target loudness
        Plus18, // 18 LU relative to the target loudness
    }

    public static class LoudnessMeterSettingsExtensions
    {
        public static int ToInt(this LoudnessMeterScaleMax maxEnum)
        {
            // Any value other than Plus9 maps to 18, including an out-of-range cast.
            return maxEnum == LoudnessMeterScaleMax.Plus9 ? 9 : 18;
        }

        public static LoudnessMeterScaleMax ToLoudnessMeterScaleMax(this int intValue)
        {
            // Only 9 maps to Plus9; every other integer, such as 0 or 12, maps to Plus18.
            return (intValue == 9) ? LoudnessMeterScaleMax.Plus9 : LoudnessMeterScaleMax.Plus18;
        }
    }

    [DataContract]
    [ProtoContract]
    public sealed class LoudnessMeterSettingsValueEventArgs : ValueEventArgs
    {
        [SuppressMessage("ReSharper", "SuggestBaseTypeForParameter")]
        public string GetLoudnessUnitsLabel()
        {
            // Prefixes L to the units style's description and appends FS only in Momentary display
            // mode; e.g. a description of U in Momentary mode gives LUFS, and in any other mode
            // gives LU.
            return "L" + UnitsStyle.ToDescription() + (DisplayMode == LoudnessDisplayMode.Momentary ? "FS" : "");
        }

        [SuppressMessage("ReSharper", "SuggestBaseTypeForParameter")]
        public string GetLoudnessRangeUnitsLabel()
        {
            // The same prefix without the FS suffix, whatever the display mode.
            return "L" + UnitsStyle.ToDescription();
        }

        public LoudnessMeterSettingsValueEventArgs()
        {
        }

        [DataMember]
        [ProtoMember(1)]
        public LoudnessDisplayMode DisplayMode { get; set; }

        [DataMember]
        [ProtoMember(2)]
        public LoudnessUnitsStyle UnitsStyle { get; set; }

        [DataMember]
        [ProtoMember(3)]
        public double AbsoluteTarget { get; set; }

        [DataMember]
        [ProtoMember(4)]
        public double RelativeTargetVariance { get; set; }

        [DataMember]
        [ProtoMember(5)]
        public int ScaleMinRelativeToTarget { get; set; }

        [DataMember]
        [ProtoMember(6)]
        public int ScaleMaxRelativeToTarget { get; set; }

        [DataMember]
        [ProtoMember(7)]
        public double LiRelativeThreshold { get; set; }

        [DataMember]
        [ProtoMember(8)]
        public double LraRelativeThreshold { get; set; }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Any other type is unequal; the class is sealed, so the is test works as an
            // exact-type test.
            return obj is LoudnessMeterSettingsValueEventArgs ? Equals((LoudnessMeterSettingsValueEventArgs) obj) : false;
        }

        private bool Equals(LoudnessMeterSettingsValueEventArgs other)
        {
            // Doubles use Equals, so NaN targets or thresholds still compare equal to themselves,
            // in step with their hash codes.
            return UnitsStyle == other.UnitsStyle &&
                   AbsoluteTarget.Equals(other.AbsoluteTarget) &&
                   RelativeTargetVariance.Equals(other.RelativeTargetVariance) &&
                   ScaleMinRelativeToTarget == other.ScaleMinRelativeToTarget &&
                   ScaleMaxRelativeToTarget == other.ScaleMaxRelativeToTarget &&
                   DisplayMode == other.DisplayMode &&
                   LiRelativeThreshold.Equals(other.LiRelativeThreshold) &&
                   LraRelativeThreshold.Equals(other.LraRelativeThreshold);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Folds the same eight properties as Equals, in a different order, each step
                // multiplying by 397 before the XOR; unchecked lets the products wrap.
                var hashCode = (int) UnitsStyle;
                hashCode = (hashCode * 397) ^ AbsoluteTarget.GetHashCode();
                hashCode = (hashCode * 397) ^ RelativeTargetVariance.GetHashCode();
                hashCode = (hashCode * 397) ^ ScaleMinRelativeToTarget;
                hashCode = (hashCode * 397) ^ ScaleMaxRelativeToTarget;
                hashCode = (hashCode * 397) ^ (int) DisplayMode;
                hashCode = (hashCode * 397) ^ LiRelativeThreshold.GetHashCode();
                hashCode = (hashCode * 397) ^ LraRelativeThreshold.GetHashCode();
                return hashCode;
            }
        }
    }
}
