/*
 * Holds Gpo entries sorted by number, with adds replacing entries by number, as serializable
 * output action data. Ordering compares counts and then entry numbers pairwise. Equality is that
 * comparison reaching 0, so states are ignored, and the hash XORs the count with each number. An
 * OnDeserialized step restores an empty list when DataContract reading leaves none.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;
using PRIRORA.NetworkTypes.OutputActionLib;

namespace PRIRORA.NetworkTypes.GpioLib
{
    [DataContract, ProtoContract]
    public class GpoCollection : IOutputActionData, IComparable
    {
        #region Variables

        [ProtoMember(1), DataMember]
        private List<Gpo> m_gpoList;

        #endregion

        #region Constructors

        public GpoCollection()
        {
            m_gpoList = new List<Gpo>();
        }

        public GpoCollection(Gpo gpo) : this()
        {
            AddGpo(gpo);
        }

        /// <summary>
        /// Adopts the caller's list and sorts it in place. Duplicate numbers are kept, unlike with
        /// AddGpo.
        /// </summary>
        public GpoCollection(List<Gpo> gpoList)
        {
            m_gpoList = gpoList;
            m_gpoList.Sort();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adding number 1 to [1, 3] replaces the old 1 and keeps the list as [1, 3], sorted.
        /// </summary>
        public void AddGpo(Gpo gpo)
        {
            m_gpoList.RemoveAll(p => p.Number == gpo.Number);
            m_gpoList.Add(gpo);
            m_gpoList.Sort();
        }

        #endregion

        #region Properties

        public ReadOnlyCollection<Gpo> GpoList => m_gpoList.AsReadOnly();

        /// <summary>
        ///     returns the state of a specific gpo, if exists.
        ///     if Gpo doesn't exist, returns Unknown
        /// </summary>
        /// <param name="gpoNum"></param>
        public Gpo.State GetGpoState(int gpoNum)
        {
            // A missing number gives null from Find, and so Unknown.
            var gpo = m_gpoList.Find(p => p.Number == gpoNum);
            return gpo != null ? gpo.Status : Gpo.State.Unknown;
        }

        #endregion

        #region IComparable

        /// <summary>
        /// Different counts give the count difference. Equal counts use the first differing number,
        /// so [2, 4] against [2, 6] gives -2.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null) return 1;

            var gpoCollection = obj as GpoCollection;
            if (gpoCollection is null)
                throw new ArgumentException("Argument not of type GpoCollection", nameof(obj));

            if (ReferenceEquals(this, gpoCollection)) return 0;

            if (GpoList == null) return -1;

            var count = GpoList.Count - gpoCollection.GpoList.Count;
            if (count == 0)
                // Check elements in list
                for (var i = 0; i < GpoList.Count; i++)
                {
                    count = GpoList[i].CompareTo(gpoCollection.GpoList[i]);
                    if (count != 0) break;
                }

            return count;
        }

        public override int GetHashCode()
        {
            // For entries numbered 3 and 5, the hash is 2 ^ 3 ^ 5 = 4, whatever the order.
            var hash = GpoList.Count.GetHashCode();

            foreach (var gpo in GpoList) hash ^= gpo.GetHashCode();

            return hash;
        }

        /// <summary>
        /// Both null or the same object give 0, a null left gives -1, and a null right gives 1
        /// through CompareTo.
        /// </summary>
        public static int Compare(GpoCollection left, GpoCollection right)
        {
            if (ReferenceEquals(left, right)) return 0;

            if (ReferenceEquals(left, null)) return -1;

            return left.CompareTo(right);
        }

        /// <summary>
        /// True when CompareTo gives 0, so [1:On] equals [1:Off].
        /// </summary>
        public override bool Equals(object obj)
        {
            var gpoCollection = obj as GpoCollection;

            if (gpoCollection is null)
                return false;

            return CompareTo(gpoCollection) == 0;
        }

        /// <summary>
        /// A null other gives false, because Compare returns 1.
        /// </summary>
        public bool Equals(GpoCollection other)
        {
            return Compare(this, other) == 0;
        }

        public static bool operator ==(GpoCollection left, GpoCollection right)
        {
            return left is null ? right is null : left.Equals(right);
        }

        public static bool operator !=(GpoCollection left, GpoCollection right)
        {
            return !(left == right);
        }

        public static bool operator <(GpoCollection left, GpoCollection right)
        {
            return Compare(left, right) < 0;
        }

        public static bool operator >(GpoCollection left, GpoCollection right)
        {
            return Compare(left, right) > 0;
        }

        public static bool operator <=(GpoCollection left, GpoCollection right)
        {
            return Compare(left, right) <= 0;
        }

        public static bool operator >=(GpoCollection left, GpoCollection right)
        {
            return Compare(left, right) >= 0;
        }

        #endregion

        /// <summary>
        /// Prefixes the type name from object.ToString, for example
        /// PRIRORA.NetworkTypes.GpioLib.GpoCollection[[1:On][2:Off]].
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder("[");

            foreach (var gpo in m_gpoList)
                sb.AppendFormat(CultureInfo.InvariantCulture, "{0}", gpo);

            sb.Append("]");

            return base.ToString() + sb;
        }

        #region OnDeserialized

        /// <summary>
        /// DataContract deserialization runs no constructor, so an absent list would stay null and
        /// break every member; this swaps in an empty list.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (m_gpoList == null)
                m_gpoList = new List<Gpo>();
        }

        #endregion
    }
}
