/*
 * Event argument carrying an array of Classification values, serialized through one private field;
 * callers get a copy of the array, and ToString lists one classification per line.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.IODevice
{
    [DataContract]
    [ProtoContract]
    public class ClassificationsValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Starting from an empty array rather than null lets ToString and Classifications work on
        /// a default-constructed instance.
        /// </summary>
        public ClassificationsValueEventArgs()
        {
            // Default constructor required for Serialization
            m_classifications = Array.Empty<Classification>();
        }

        public ClassificationsValueEventArgs(Classification[] classifications)
        {
            m_classifications = classifications;
        }

        /// <summary>
        /// Array.Clone is shallow: the new array holds the same Classification objects.
        /// </summary>
        public Classification[] Classifications => (Classification[])m_classifications.Clone();

        public override string ToString()
        {
            if (m_classifications.Length == 0)
                return "No classifications";

            var sb = new StringBuilder();
            foreach (var settings in m_classifications)
            {
                sb.AppendLine(settings.ToString());
            }
            return sb.ToString();
        }

        [ProtoMember(1), DataMember]
        private readonly Classification[] m_classifications;
    }
}
