/*
 * One numbered entry with a State, immutable once built. Ordering, equality and hashing all use
 * the number alone, so two instances with the same number but different states compare equal and
 * hash alike.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.GpioLib
{
    [DataContract, ProtoContract]
    public class Gpio : IComparable
    {
        #region State enum

        /// <summary>
        /// Declared order gives NotSet 0, Set 1 and Unknown 2. NotSet is what the parameterless
        /// constructor leaves.
        /// </summary>
        public enum State
        {
            NotSet,
            Set,
            Unknown
        }

        #endregion

        #region Variables

        [ProtoMember(1), DataMember]
        private readonly int m_number;

        [ProtoMember(2), DataMember]
        private readonly State m_status;

        #endregion

        #region Constructors

        public Gpio(int number, State status)
        {
            m_number = number;
            m_status = status;
        }

        /// <summary>
        /// For deserialization; leaves number 0 and state NotSet.
        /// </summary>
        public Gpio()
        {
        }

        #endregion

        #region Properties

        public int Number => m_number;

        public State Status => m_status;

        #endregion

        #region IComparable

        /// <summary>
        /// Returns the number difference: 5 against 3 gives 2, and 3 against 5 gives -2. A null
        /// argument ranks below, and any other type throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null) return 1;

            var gpio = obj as Gpio;
            if (gpio is null)
                throw new ArgumentException("Argument not of type Gpio", nameof(obj));

            return ReferenceEquals(this, gpio) ? 0 : Number - gpio.Number;
        }

        /// <summary>
        /// Uses the number only, matching Equals, so entries that differ only in state share a
        /// hash.
        /// </summary>
        public override int GetHashCode()
        {
            return m_number.GetHashCode();
        }

        /// <summary>
        /// Both null or the same object give 0, a null left gives -1, and a null right gives 1
        /// through CompareTo.
        /// </summary>
        public static int Compare(Gpio left, Gpio right)
        {
            if (ReferenceEquals(left, right)) return 0;

            if (left is null) return -1;

            return left.CompareTo(right);
        }

        /// <summary>
        /// Non-Gpio values, null included, give false instead of the exception CompareTo would
        /// throw.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is Gpio gpio))
                return false;

            return CompareTo(gpio) == 0;
        }

        public bool Equals(Gpio other)
        {
            return Compare(this, other) == 0;
        }

        public static bool operator ==(Gpio left, Gpio right)
        {
            return left is null ? right is null : left.Equals(right);
        }

        public static bool operator !=(Gpio left, Gpio right)
        {
            return !(left == right);
        }

        public static bool operator <(Gpio left, Gpio right)
        {
            return Compare(left, right) < 0;
        }

        public static bool operator >(Gpio left, Gpio right)
        {
            return Compare(left, right) > 0;
        }

        public static bool operator <=(Gpio left, Gpio right)
        {
            return Compare(left, right) <= 0;
        }

        public static bool operator >=(Gpio left, Gpio right)
        {
            return Compare(left, right) >= 0;
        }

        #endregion

        /// <summary>
        /// Number 3 with state Set prints [3:Set].
        /// </summary>
        public override string ToString()
        {
            return "[" + m_number + ":" + m_status + "]";
        }
    }
}
