/*
 * Holds an immutable pair of an integer number and a State value, serializable through both
 * DataContract and protobuf. Ordering runs through CompareTo, which the static Compare and all
 * four relational operators use, while Equals, == and != compare both the number and the state.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.GpioLib
{
    [DataContract]
    [ProtoContract]
    public class Gpi : IComparable
    {
        [DataMember]
        [ProtoMember(1)]
        private readonly int m_number;

        [DataMember]
        [ProtoMember(2)]
        private readonly State m_status;

        /// <summary>
        /// Private parameterless constructor; an instance built through it has number 0 and state
        /// Unknown, the enum's zero value.
        /// </summary>
        private Gpi() { }

        public Gpi(int number, State status)
        {
            m_number = number;
            m_status = status;
        }

        /// <summary>
        /// Gets the Gpi number
        /// </summary>
        /// <value>
        /// The number.
        /// </value>
        public int Number
        {
            get
            {
                return m_number;
            }
        }

        /// <summary>
        /// Gets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        public State Status
        {
            get
            {
                return m_status;
            }
        }

        /// <summary>
        /// Orders by number alone, so [3:RisingEdge] and [3:FallingEdge] compare as 0. A null
        /// argument sorts before this instance (returns 1), and any argument that is not a Gpi
        /// throws ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is null)
            {
                return 1;
            }

            if (!(obj is Gpi gpi))
            {
                throw new ArgumentException("Argument not of type Gpio", nameof(obj));
            }

            if (ReferenceEquals(this, gpi))
            {
                return 0;
            }

            return Number - gpi.Number;
        }

        public bool Equals(Gpi other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // Requires the exact same runtime type, so an instance of a derived type never equals
            // a plain Gpi with the same number and state.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return m_number.Equals(other.m_number) && m_status.Equals(other.m_status);
        }

        public override int GetHashCode() => m_status.GetHashCode() ^ m_number;

        public override bool Equals(object obj) => Equals(obj as Gpi);

        public enum State
        {
            Unknown,
            RisingEdge,
            FallingEdge
        }

        /// <summary>
        /// A null left sorts before a non-null right (-1), and two nulls or the same reference give
        /// 0. A non-null left defers to CompareTo, which returns 1 for a null right.
        /// </summary>
        public static int Compare(Gpi left, Gpi right) => ReferenceEquals(left, right) ? 0 : left is null ? -1 : left.CompareTo(right);

        public static bool operator ==(Gpi left, Gpi right) => left is null ? right is null : left.Equals(right);

        public static bool operator !=(Gpi left, Gpi right) => !(left == right);

        public static bool operator <(Gpi left, Gpi right) => Compare(left, right) < 0;

        public static bool operator >(Gpi left, Gpi right) => Compare(left, right) > 0;

        public static bool operator <=(Gpi left, Gpi right) => Compare(left, right) <= 0;

        public static bool operator >=(Gpi left, Gpi right) => Compare(left, right) >= 0;

        public override string ToString()
        {
            // Example: number 3 with RisingEdge gives "[3:RisingEdge]".
            return $"[{Number}:{Status}]";
        }
    }
}
