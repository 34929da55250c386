/*
 * Two value events that carry a caller-supplied display string alongside either an LED state or a
 * real number, so the text shown can differ from the underlying value. Each adds the string as
 * protobuf field 1 of its own type and appends it in ToString. Each returns it from
 * ToDisplayString and includes it in type-strict equality and hashing on top of the inherited
 * comparison.
 */
namespace PRIRORA.NetworkTypes
{
    using System;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [ProtoContract, DataContract]
    public class CustomStringLedValueEventArgs : LedValueEventArgs
    {
        /// <summary>
        /// May be null. In that case ToString prints "null" and ToDisplayString falls back to the
        /// LED's own display text.
        /// </summary>
        [ProtoMember(1), DataMember]
        public readonly string DisplayString;

        public CustomStringLedValueEventArgs(LedStatus ledStatus, string displayString, LedColourType mainColour = LedColourType.NotSet, LedColourType altColour = LedColourType.NotSet)
            : base(ledStatus, mainColour, altColour)
        {
            DisplayString = displayString;
        }

        public CustomStringLedValueEventArgs()
            : base()
        {
        }

        public override string ToString()
        {
            return base.ToString() + " (" + (DisplayString ?? "null") + ")";
        }

        public override string ToDisplayString()
        {
            return DisplayString ?? base.ToDisplayString();
        }

        #region Equals
        public bool Equals(CustomStringLedValueEventArgs other)
        {
            if (other == null) return false;
            if (other.GetType() != GetType()) return false;

            // String == compares ordinally and treats two nulls as equal. The remaining fields are
            // left to the inherited comparison.
            return DisplayString == other.DisplayString && base.Equals(other);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this)) return true;
            return Equals(obj as CustomStringLedValueEventArgs);
        }

        public override int GetHashCode()
        {
            // A null string contributes 0, so two instances with null strings and equal base
            // hashes hash alike.
            return (DisplayString != null ? DisplayString.GetHashCode() : 0) ^
                base.GetHashCode();
        }
        #endregion
    }

    [ProtoContract, DataContract]
    public class CustomStringRealValueEventArgs : RealValueEventArgs
    {
        /// <summary>
        /// Defaults to empty for the parameterless constructor, but the other constructor can still
        /// store null.
        /// </summary>
        [ProtoMember(1), DataMember]
        public readonly string DisplayString = string.Empty;

        public CustomStringRealValueEventArgs(double realValue, string displayString)
            : base(realValue)
        {
            DisplayString = displayString;
        }

        public CustomStringRealValueEventArgs()
            : base()
        {
        }

        public override string ToString()
        {
            return base.ToString() + " (" + DisplayString + ")";
        }

        public override string ToDisplayString()
        {
            // Always returns the custom string, even when it is empty, with no fallback to the
            // numeric value.
            return DisplayString;
        }

        #region Equals
        public bool Equals(CustomStringRealValueEventArgs other)
        {
            if (other == null) return false;
            if (other.GetType() != GetType()) return false;

            return DisplayString == other.DisplayString && base.Equals(other);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this)) return true;
            return Equals(obj as CustomStringRealValueEventArgs);
        }

        public override int GetHashCode()
        {
            // XOR of the string hash, or 0 for null, with the inherited hash.
            return (DisplayString != null ? DisplayString.GetHashCode() : 0) ^ base.GetHashCode();
        }
        #endregion

    }
}
