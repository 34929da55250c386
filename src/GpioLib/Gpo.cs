/*
 * One numbered entry with a State, immutable once built. Ordering, equality and hashing use only
 * the number, so same-numbered entries with different states are equal.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.GpioLib
{
    [DataContract, ProtoContract]
    public class Gpo : IComparable
    {
        #region State enum

        /// <summary>
        /// Unknown is declared first, so it is the default 0 value and the value
        /// GpoCollection.GetGpoState returns for a missing number.
        /// </summary>
        public enum State
        {
            Unknown,
            On,
            Off,
            PulseOn,
            PulseOff
        }

        #endregion

        #region Variables

        [DataMember, ProtoMember(1)]
        private readonly int m_number;

        [DataMember, ProtoMember(2)]
        private readonly State m_status;

        #endregion

        #region Constructors

        /// <summary>
        /// Private, so other code must supply a number and a state. The fields stay 0 and Unknown
        /// when it runs.
        /// </summary>
        private Gpo()
        {
        }

        public Gpo(int number, State status)
        {
            m_number = number;
            m_status = status;
        }

        #endregion

        #region Properties

        public int Number => m_number;

        public State Status => m_status;

        #endregion

        #region IComparable

        /// <summary>
        /// Returns the number difference, so 5 against 3 gives 2. A null argument ranks below, and
        /// any other type throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null) return 1;

            var gpo = obj as Gpo;
            if (gpo is null)
                throw new ArgumentException("Argument not of type Gpio", nameof(obj));

            return ReferenceEquals(this, gpo) ? 0 : Number - gpo.Number;
        }

        /// <summary>
        /// Uses the number only, consistent with Equals ignoring State.
        /// </summary>
        public override int GetHashCode()
        {
            return m_number.GetHashCode();
        }

        /// <summary>
        /// Private and used only by Equals(Gpo) and the comparison operators. Both null or the same
        /// object give 0, a null left gives -1, and a null right gives 1.
        /// </summary>
        private static int Compare(Gpo left, Gpo right)
        {
            if (ReferenceEquals(left, right)) return 0;

            if (left is null) return -1;

            return left.CompareTo(right);
        }

        /// <summary>
        /// Non-Gpo values, null included, give false instead of the exception CompareTo would
        /// throw.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is Gpo gpo))
                return false;

            return CompareTo(gpo) == 0;
        }

        public bool Equals(Gpo other)
        {
            return Compare(this, other) == 0;
        }

        public static bool operator ==(Gpo left, Gpo right)
        {
            return left is null ? right is null : left.Equals(right);
        }

        public static bool operator !=(Gpo left, Gpo right)
        {
            return !(left == right);
        }

        public static bool operator <(Gpo left, Gpo right)
        {
            return Compare(left, right) < 0;
        }

        public static bool operator >(Gpo left, Gpo right)
        {
            return Compare(left, right) > 0;
        }

        public static bool operator <=(Gpo left, Gpo right)
        {
            return Compare(left, right) <= 0;
        }

        public static bool operator >=(Gpo left, Gpo right)
        {
            return Compare(left, right) >= 0;
        }

        #endregion

        /// <summary>
        /// Number 2 with state PulseOn prints [2:PulseOn].
        /// </summary>
        public override string ToString()
        {
            return "[" + m_number + ":" + m_status + "]";
        }
    }
}
