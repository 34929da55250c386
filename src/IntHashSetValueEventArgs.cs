/*
 * Carries a set of ints as an event value. The set is held by reference, so the read-only property
 * still allows its contents to change. No equality override is defined.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoBuf.ProtoContract]
    public class IntHashSetValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoBuf.ProtoMember(1)] // ValueEventArgs 10
        private HashSet <int> m_intHashSetValue;

        public IntHashSetValueEventArgs(HashSet<int> intHashSetValue)
        {
            // The caller's set is kept as is, not copied.
            m_intHashSetValue = intHashSetValue;
        }

        public IntHashSetValueEventArgs()
        {
            m_intHashSetValue = new HashSet<int>();
        }

        public HashSet <int> IntHashSetValue
        {
            get
            {
                return m_intHashSetValue;
            }
        }

        public override string ToString()
        {
            return base.ToString() + " " + IntHashSetValue.AsString(sorted: false);
        }

        public override string ToDisplayString()
        {
            // Each element is followed by a space, in the set's enumeration order: {3, 7} can give
            // "3 7 " with a trailing space, and an empty set gives "".
            StringBuilder builder = new StringBuilder();

            foreach (int i in m_intHashSetValue)
            {
                builder.Append(i).Append(" ");
            }

            return builder.ToString();
        }
    }
}
