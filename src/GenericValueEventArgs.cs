/*
 * Carries an arbitrary object as an event value by holding it as BinaryFormatter bytes, which are
 * the only form the serializers carry. Setting Value serializes the object at once and also keeps
 * the object itself. Reading Value decodes the bytes once and caches the result. A received
 * instance starts with bytes but no cached object, so its first read decodes.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace PRIRORA.NetworkTypes
{
    [ProtoBuf.ProtoContract]
    [DataContract]
    public class GenericValueEventArgs : ValueEventArgs
    {
        [ProtoBuf.ProtoMember(1)]
        [DataMember]
        byte[] m_Data;

        public GenericValueEventArgs()
        {
            m_Data = null;
            // object value will be null
        }

        public GenericValueEventArgs(object value)
        {
            Value = value;
        }

        /// <summary>
        /// Decoded object cached for reuse; it is never serialized.
        /// </summary>
        private object m_Value;
        public object Value
        {
            get
            {
                // The bytes are checked before the cache, so Value is null whenever no bytes are
                // held.
                if (m_Data == null) { return null; }
                if (m_Value != null) { return m_Value; }

                try
                {
                    IFormatter formatter = new BinaryFormatter();
                    using(var stream = new MemoryStream(m_Data, writable:false))
                    {
                        m_Value = formatter.Deserialize(stream);
                    }
                    return m_Value;
                }
                catch (Exception e)
                {
                    // Any decode failure, such as corrupt bytes, is wrapped in
                    // InvalidOperationException with the cause kept as the inner exception.
                    throw new System.InvalidOperationException("GenericValueEventArgs Deserialize error.", e);
                }
            }
            set
            {
                // invalidate the byte array
                m_Data = null;
                if (value == null)
                {
                    m_Value = null;
                    return;
                }

                m_Value = value;
                try
                {
                    IFormatter formatter = new BinaryFormatter();
                    using (var stream = new MemoryStream())
                    {
                        // The value's type must be serializable by BinaryFormatter; otherwise the
                        // exception is wrapped in the catch below.
                        formatter.Serialize(stream, value);
                        m_Data = stream.ToArray();
                    }
                }
                catch (Exception e)
                {
                    throw new System.InvalidOperationException("GenericValueEventArgs Serialize error.", e);
                }
            }
        }

        public override string ToString()
        {
            return base.ToString() + " " + ToDisplayString();
        }

        public override string ToDisplayString()
        {
            // Reads Value, so this can decode bytes and throw on a bad payload; a missing value
            // shows as "NULL".
            return null == Value ? "NULL" : Value.ToString();
        }
    }
}
