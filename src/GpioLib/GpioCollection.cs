/*
 * Holds Gpio entries sorted by number, with adds replacing entries by number, and serves as both
 * input and output action data. Ordering compares entry counts and then entry numbers pairwise.
 * Equality means that comparison gives 0, so states are never compared. The hash mixes the count
 * with each number, which agrees with that equality.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;
using PRIRORA.NetworkTypes.InputActionLib;
using PRIRORA.NetworkTypes.OutputActionLib;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes.GpioLib
{
    [DataContract, ProtoContract]
    public class GpioCollection : IInputActionData, IComparable, IOutputActionData
    {
        #region Variables

        /// <summary>
        /// Protobuf field 1, sorted ascending by Gpio number after every constructor and every
        /// AddGpio call.
        /// </summary>
        [ProtoMember(1), DataMember]
        private readonly List<Gpio> m_gpioList;

        #endregion

        #region Constructors

        public GpioCollection()
        {
            m_gpioList = new List<Gpio>();
        }

        public GpioCollection(Gpio gpio) : this()
        {
            AddGpio(gpio);
        }

        /// <summary>
        /// Adopts the caller's list itself and sorts it in place, so the caller sees the new order.
        /// Duplicate numbers in that list are kept.
        /// </summary>
        public GpioCollection(List<Gpio> gpioList)
        {
            PriroraAssert.Assert(gpioList != null);
            m_gpioList = gpioList;
            m_gpioList.Sort();
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Will return only the numbers of each Gpio in list.
        /// </summary>
        public IEnumerable<int> Numbers => m_gpioList.Select(g => g.Number);

        #endregion

        #region Methods

        /// <summary>
        /// Adding number 4 to [2, 4, 7] drops the old 4, appends the new one and re-sorts back to
        /// [2, 4, 7].
        /// </summary>
        public void AddGpio(Gpio gpio)
        {
            PriroraAssert.Assert(gpio != null);
            m_gpioList.RemoveAll(p => p.Number == gpio.Number);
            m_gpioList.Add(gpio);
            m_gpioList.Sort();
        }

        #endregion

        #region Properties

        public ReadOnlyCollection<Gpio> GpioList => m_gpioList.AsReadOnly();

        /// <summary>
        ///     returns the state of a specific gpio, if exists.
        ///     if Gpio doesn't exist, returns Unknown
        /// </summary>
        /// <param name="gpioNum"></param>
        /// <returns></returns>
        public Gpio.State GetGpioState(int gpioNum)
        {
            // Find returns null when no entry has that number, and that case maps to Unknown.
            var gpio = m_gpioList.Find(p => p.Number == gpioNum);
            return gpio != null ? gpio.Status : Gpio.State.Unknown;
        }

        #endregion

        #region IComparable

        /// <summary>
        /// With equal counts, the first differing index decides, so [1, 2] against [1, 5] gives 2 -
        /// 5 = -3. Different counts give the count difference.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null) return 1;

            var gpioCollection = obj as GpioCollection;
            if (gpioCollection is null)
                throw new ArgumentException("Argument not of type GpioCollection", nameof(obj));

            if (ReferenceEquals(this, gpioCollection)) return 0;

            if (GpioList == null) return -1;

            var count = GpioList.Count - gpioCollection.GpioList.Count;
            if (count == 0)
                // Check elements in list
                for (var i = 0; i < GpioList.Count; i++)
                {
                    count = GpioList[i].CompareTo(gpioCollection.GpioList[i]);
                    if (count != 0) break;
                }

            return count;
        }

        public override int GetHashCode()
        {
            // With entries numbered 1 and 2, the hash is 2 ^ 1 ^ 2 = 1. XOR ignores order, and
            // states never enter.
            var hash = GpioList.Count.GetHashCode();

            foreach (var gpio in GpioList) hash ^= gpio.GetHashCode();

            return hash;
        }

        /// <summary>
        /// Both null or the same object give 0, a null left gives -1, and a null right gives 1
        /// through CompareTo.
        /// </summary>
        public static int Compare(GpioCollection left, GpioCollection right)
        {
            if (ReferenceEquals(left, right)) return 0;

            if (ReferenceEquals(left, null)) return -1;

            return left.CompareTo(right);
        }

        /// <summary>
        /// States are ignored: [1:Set] equals [1:NotSet], since only counts and numbers are
        /// compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            var gpioCollection = obj as GpioCollection;

            if (gpioCollection is null)
                return false;

            return CompareTo(gpioCollection) == 0;
        }

        /// <summary>
        /// A null other gives false, because Compare returns 1.
        /// </summary>
        public bool Equals(GpioCollection other)
        {
            return Compare(this, other) == 0;
        }

        public static bool operator ==(GpioCollection left, GpioCollection right)
        {
            return left is null ? right is null : left.Equals(right);
        }

        public static bool operator !=(GpioCollection left, GpioCollection right)
        {
            return !(left == right);
        }

        public static bool operator <(GpioCollection left, GpioCollection right)
        {
            return Compare(left, right) < 0;
        }

        public static bool operator >(GpioCollection left, GpioCollection right)
        {
            return Compare(left, right) > 0;
        }

        public static bool operator <=(GpioCollection left, GpioCollection right)
        {
            return Compare(left, right) <= 0;
        }

        public static bool operator >=(GpioCollection left, GpioCollection right)
        {
            return Compare(left, right) >= 0;
        }

        #endregion

        /// <summary>
        /// Concatenates the entries inside brackets, for example [[1:NotSet][3:Set]], with no
        /// type-name prefix.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder("[");

            foreach (var gpio in m_gpioList)
                sb.Append(gpio);

            sb.Append("]");

            return sb.ToString();
        }
    }
}
