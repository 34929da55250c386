/*
 * Carries a map from int keys to float values as an event value. The property hands out and
 * accepts the dictionary by reference, so a change made by any holder shows in this object. No
 * equality override is defined, so comparison is by reference.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoBuf.ProtoContract]
    public class IntFloatDictionaryValueEventArgs : ValueEventArgs
    {
        [DataMember]
        [ProtoBuf.ProtoMember(1)]
        private Dictionary<int, float> m_intFloatDictionaryValue;

        public IntFloatDictionaryValueEventArgs(Dictionary<int, float> intFloatDictionaryValue)
        {
            IntFloatDictionaryValue = intFloatDictionaryValue;
        }

        public IntFloatDictionaryValueEventArgs()
        {
            // Starting with an empty map lets ToString work before a serializer fills the field.
            m_intFloatDictionaryValue = new Dictionary<int, float>();
        }

        public Dictionary<int, float> IntFloatDictionaryValue
        {
            get
            {
                return m_intFloatDictionaryValue;
            }
            set
            {
                // Stores the given reference without copying it; null is accepted.
                m_intFloatDictionaryValue = value;
            }
        }

        public override string ToString()
        {
            // Example: {1: 0.5, 2: 3} gives "{1=0.5,2=3}" with an invariant decimal point, in the
            // dictionary's enumeration order, and without the base class text.
            return "{" + string.Join(",", m_intFloatDictionaryValue.Select(kv => kv.Key.ToString(CultureInfo.InvariantCulture) + "=" + kv.Value.ToString(CultureInfo.InvariantCulture)).ToArray()) + "}";
        }
    }
}
