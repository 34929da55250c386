/*
 * Holds Gpi entries kept sorted, with AddGpi replacing entries by number, behind a read-only view,
 * serializable by DataContract and protobuf-net. Ordering compares entry counts first and then
 * entries pairwise. Equality also requires the sequences to match element by element. After
 * DataContract reading, where no constructor runs, the list is recreated if missing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;
using PRIRORA.NetworkTypes.InputActionLib;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes.GpioLib
{
    /// <summary>
    ///     通用类, 帶有序列化。
    /// </summary>
    [DataContract, ProtoContract]
    public class GpiCollection : IInputActionData, IComparable
    {
        #region Variables

        [ProtoMember(1), DataMember]
        private List<Gpi> m_gpiList;

        #endregion

        #region Constructors

        public GpiCollection()
        {
            m_gpiList = new List<Gpi>();
        }

        public GpiCollection(Gpi gpi) : this()
        {
            AddGpi(gpi);
        }

        /// <summary>
        /// Adopts the caller's list itself and sorts it in place, so the caller sees the new order.
        /// Duplicate numbers in that list are kept, unlike with AddGpi.
        /// </summary>
        public GpiCollection(List<Gpi> gpiList)
        {
            m_gpiList = gpiList;
            m_gpiList.Sort();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Replaces any entry with the same number and then re-sorts: adding a Gpi numbered 3 when
        /// one numbered 3 is present leaves only the new one.
        /// </summary>
        public void AddGpi(Gpi gpi)
        {
            m_gpiList.RemoveAll(p => p.Number == gpi.Number);
            m_gpiList.Add(gpi);
            m_gpiList.Sort();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Builds a fresh read-only wrapper on each call over the live list, so later AddGpi calls
        /// show through an earlier wrapper.
        /// </summary>
        public ReadOnlyCollection<Gpi> GpiList => m_gpiList.AsReadOnly();

        /// <summary>
        ///     returns the state of a specific gpi, if exists.
        ///     if Gpi doesn't exist, returns Unknown
        /// </summary>
        /// <param name="gpiNum"></param>
        public Gpi.State GetGpiState(int gpiNum)
        {
            // Find returns null when no entry has that number, and that case maps to Unknown.
            var gpi = m_gpiList.Find(p => p.Number == gpiNum);
            return gpi != null ? gpi.Status : Gpi.State.Unknown;
        }

        /// <summary>
        ///     Will return only the numbers of each Gpi in list.
        /// </summary>
        public IEnumerable<int> Numbers => m_gpiList.Select(g => g.Number);

        #endregion

        #region Equality Comparer

        /// <summary>
        /// Orders by entry count first, so a 2-entry collection against a 3-entry one gives -1.
        /// With equal counts, the first differing pair at the same index decides. A null argument
        /// ranks below this one, and any other type throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null) return 1;

            var gpioCollection = obj as GpiCollection;
            if (gpioCollection == null) throw new ArgumentException("Argument not of type GpioCollection", nameof(obj));

            if (ReferenceEquals(this, gpioCollection)) return 0;

            if (GpiList == null) return -1;

            var count = GpiList.Count - gpioCollection.GpiList.Count;
            if (count == 0)
                // Check elements in list
                for (var i = 0; i < GpiList.Count; i++)
                {
                    count = GpiList[i].CompareTo(gpioCollection.GpiList[i]);
                    if (count != 0) break;
                }

            return count;
        }

        /// <summary>
        /// XORs the count with each entry's hash; XOR makes the result independent of entry order.
        /// </summary>
        public override int GetHashCode()
        {
            var hash = GpiList.Count.GetHashCode();

            foreach (var gpio in GpiList) hash ^= gpio.GetHashCode();

            return hash;
        }

        /// <summary>
        /// Tolerates nulls: both null or the same object give 0, a null left gives -1, and a null
        /// right reaches CompareTo and gives 1.
        /// </summary>
        public static int Compare(GpiCollection left, GpiCollection right)
        {
            if (ReferenceEquals(left, right)) return 0;

            if (ReferenceEquals(left, null)) return -1;

            return left.CompareTo(right);
        }

        public override bool Equals(object obj)
        {
            var gpiCollection = obj as GpiCollection;

            if (gpiCollection == null)
                return false;

            // Equality means the same numbers, which CompareTo compares, with the same states.
            return CompareTo(gpiCollection) == 0 && GpiList.SequenceEqual(gpiCollection.GpiList);
        }

        /// <summary>
        /// A null other yields false: Compare returns 1, and the &amp;&amp; skips SequenceEqual.
        /// </summary>
        public bool Equals(GpiCollection other)
        {
            return Compare(this, other) == 0 && GpiList.SequenceEqual(other.GpiList);
        }

        public static bool operator ==(GpiCollection left, GpiCollection right)
        {
            return left is null ? right is null : left.Equals(right);
        }

        public static bool operator !=(GpiCollection left, GpiCollection right)
        {
            return !(left == right);
        }

        public static bool operator <(GpiCollection left, GpiCollection right)
        {
            return Compare(left, right) < 0;
        }

        public static bool operator >(GpiCollection left, GpiCollection right)
        {
            return Compare(left, right) > 0;
        }

        public static bool operator <=(GpiCollection left, GpiCollection right)
        {
            return Compare(left, right) <= 0;
        }

        public static bool operator >=(GpiCollection left, GpiCollection right)
        {
            return Compare(left, right) >= 0;
        }

        #endregion

        /// <summary>
        /// Returns true at the first entry of this list found in the other collection, using Gpi
        /// equality. An empty list on either side gives false.
        /// </summary>
        public bool ContainsAnyOfThese(GpiCollection gpiCollection)
        {
            foreach (var gpi in m_gpiList)
                if (gpiCollection.GpiList.Contains(gpi))
                    return true;
            return false;
        }

        /// <summary>
        /// Prefixes the type name from object.ToString and then brackets each entry's own text, so
        /// an empty collection prints PRIRORA.NetworkTypes.GpioLib.GpiCollection[].
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder("[");

            foreach (var gpi in m_gpiList)
                sb.AppendFormat(CultureInfo.InvariantCulture, "{0}", gpi);

            sb.Append("]");

            return base.ToString() + sb;
        }

        #region OnDeserialized

        /// <summary>
        /// DataContract deserialization skips constructors, so an absent list would stay null;
        /// replacing it keeps AddGpi and the other members working.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (m_gpiList == null)
                m_gpiList = new List<Gpi>();
        }

        #endregion
    }
}
