using System;
using System.Globalization;
using System.Runtime.Serialization;
using PRIRORA.UtilsLib;


namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Non-generic base lets code read the value as a name or an int without knowing TEnum.
    /// </summary>
    [DataContract]
    public abstract class EnumValueEventArgs : ValueEventArgs
    {
        // return based on name, not on int value
        public abstract string EnumValueName { get; }
        public abstract int EnumValueAsInt { get; }

        // 1. Building new EnumValueEventArgs<?> can't be done at compile time as it's constructed from a generic.
        //    As such, we look it up and invoke the ctor at runtime.
        // 2. The new EnumValueEventArgs<?> represents an int value which isn't part of enum type, and thus which
        //    won't be constructible. 
        public static ValueEventArgs BuildEnumValueEventArgs(System.Type enumValueEventArgsType, int enumEntryValue)
        {
            // Activator picks the int constructor, which throws for an undefined value of a
            // non-flags enum. That error reaches the caller wrapped in TargetInvocationException.
            // The result is null if the type is not a ValueEventArgs.
            return Activator.CreateInstance(enumValueEventArgsType, enumEntryValue) as ValueEventArgs;
        }

        public static ValueEventArgs BuildEnumValueEventArgs(System.Type enumValueEventArgsType, string enumEntryName)
        {
            // Picks the string constructor, which throws unless the name has exactly one match.
            return Activator.CreateInstance(enumValueEventArgsType, enumEntryName) as ValueEventArgs;
        }
    }

    /// <summary>
    /// Subtype tag 100 is part of the protobuf wire format and must stay fixed.
    /// </summary>
    [ProtoBuf.ProtoInclude(100, typeof(BusFeedValueEventArgs))]
    [DataContract]
    [ProtoBuf.ProtoContract]
    public class EnumValueEventArgs<TEnum> : EnumValueEventArgs
        where TEnum : struct
    {
        /// <summary>
        /// The field is readonly, but both serializers still write it, bypassing the constructors.
        /// </summary>
        [DataMember]
        [ProtoBuf.ProtoMember(1)] //ValueEventArgs 10
        private readonly TEnum m_enumValue;

        /// <summary>
        /// For the serializers only; m_enumValue stays default(TEnum) until they fill it.
        /// </summary>
        protected EnumValueEventArgs()
        {
        }

        public EnumValueEventArgs(TEnum enumValue)
        {
            m_enumValue = enumValue;
        }

        public EnumValueEventArgs(TEnum enumValue, short surfaceId) : this(enumValue)
        {
            SurfaceId = surfaceId;
        }

        /// <param name="enumValueName">Case sensitive value</param>
        /// <exception cref="ArgumentException">If name is not an exact (case sensitive) match for an entry
        ///   in the enum.</exception>
        public EnumValueEventArgs(string enumValueName)
        {
            // Beware of ProtoBuf and serialization, which don't invoke ctor.
            if (!EnumExtensions.TryGetEnumValue(enumValueName, out m_enumValue))
            {
                PriroraAssert.Assert(false, "EnumValueEventArgs(string) passed name which doesn't " +
                                        "have exactly one match in the enum type.");
                throw new ArgumentException(
                    $"EnumValueEventArgs(string) passed name {enumValueName} which " +
                    $"doesn't give exactly 1 match for enum type {typeof(TEnum)}.");
            }
        }

        public EnumValueEventArgs(int enumIntValue)
        {
            // Beware of ProtoBuf and serialization, which don't invoke ctor.
            try
            {
                m_enumValue = (TEnum)Enum.ToObject(typeof(TEnum), enumIntValue);
                // ToObject accepts any int; a flags enum may combine its members.
                if (!Enum.IsDefined(typeof(TEnum), m_enumValue) && !typeof(TEnum).IsDefined(typeof(FlagsAttribute), false))
                {
                    // Caught below and rethrown as ArgumentException, so callers only ever see
                    // ArgumentException. For a non-flags enum with members 0 and 1, passing 5
                    // fails, while a flags enum accepts 5.
                    throw new ArgumentOutOfRangeException(nameof(enumIntValue));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("EnumAssignerArgs | EnumValueEventArgs Error: " + e.StackTrace);
                throw new ArgumentException(
                    $"EnumValueEventArgs(int) passed int value {enumIntValue} which " +
                    $"isn't a member of enum type {typeof(TEnum)}.");
            }
        }

        public TEnum EnumValue
        {
            get { return m_enumValue; }
        }

        // return based on name, not on int value
        public override string EnumValueName
        {
            get { return EnumValueHelper<TEnum>.GetEnumValueDisplayName(EnumValue); }
        }

        public override int EnumValueAsInt
        {
            // Convert.ToInt32 throws OverflowException for an underlying value outside the int
            // range.
            get { return Convert.ToInt32(EnumValue, CultureInfo.InvariantCulture); }
        }

        public override string ToString()
        {
            return base.ToString() + " " + m_enumValue;
        }

        public override string ToDisplayString()
        {
            return m_enumValue.ToString();
        }

        public bool Equals(EnumValueEventArgs<TEnum> other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            // The exact type match keeps a subclass from equalling its base with the same value,
            // so Equals stays symmetric.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return m_enumValue.Equals(other.m_enumValue);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return Equals(obj as EnumValueEventArgs<TEnum>);
        }

        public override int GetHashCode()
        {
            // The underlying number is the hash, so equal values hash alike.
            return Convert.ToInt32(m_enumValue, CultureInfo.InvariantCulture);
        }
    }
}
