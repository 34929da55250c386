/*
 * Carries an ordered list of ints as an event value, with equality by element sequence and a hash
 * over the elements. RegularityIntListValueEventArgs is registered as its protobuf subtype. The
 * list is held by reference, so editing it after the object is used as a dictionary key changes
 * its hash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoBuf.ProtoContract]
    [ProtoBuf.ProtoInclude(100, typeof(RegularityIntListValueEventArgs))]
    public class IntListValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoBuf.ProtoMember(1)] // ValueEventArgs 10
        private List<int> m_IntListValue;

        public IntListValueEventArgs(List<int> intListValue)
        {
            // The caller's list is stored without copying; null is stored as is.
            m_IntListValue = intListValue;
        }

        public IntListValueEventArgs()
        {
            m_IntListValue = new List<int>();
        }

        public List <int> IntListValue
        {
            get
            {
                return m_IntListValue;
            }
        }

        public override string ToString()
        {
            return base.ToString() + " " + IntListValue.AsString(sorted: false);
        }

        public override string ToDisplayString()
        {
            StringBuilder builder = new StringBuilder();

            foreach (int i in IntListValue)
            {
                // Example: [1, 2, 3] gives "1 2 3 " with a trailing space.
                builder.Append(i).Append(" ");
            }

            return builder.ToString();
        }

        public override bool Equals(object obj)
        {
            // Any object that is not an IntListValueEventArgs arrives here as null and compares
            // unequal.
            return Equals(obj as IntListValueEventArgs);
        }

        protected bool Equals (IntListValueEventArgs other)
        {
            if (other is null)
            {
                return false;
            }

            if (other == this)
            {
                return true;
            }

            // The exact type check keeps a RegularityIntListValueEventArgs with the same list from
            // equalling a plain instance.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Different counts reject the match before SequenceEqual walks the elements in order.
            if (other.IntListValue.Count != IntListValue.Count)
            {
                return false;
            }

            return IntListValue.SequenceEqual(other.IntListValue);
        }

        public override int GetHashCode()
        {
            return IntListValue.GetHashCodeOfEnumerable();
        }
    }
}
