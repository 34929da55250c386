using System;
using System.Runtime.Serialization;
using ProtoBuf;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes.IODevice
{
    /// <summary>
    /// Identifies a device kind by name; equality and hashing use the name only, never
    /// IsDaisyChainable.
    /// </summary>
    [ProtoContract]
    [DataContract]
    public class Classification : IEquatable<Classification>, IDeepCloneable
    {
        public Classification(string name, bool isDaisyChainable = false)
        {
            m_name = name;
            m_isDaisyChainable = isDaisyChainable;
        }

        public Classification()
        {
            // Needed for ProtoBuf
        }

        public string Name => m_name;

        public virtual string UserFriendlyName => Name;

        public virtual string DefaultName => Name;

        public override bool Equals(object obj)
        {
            var objAsClassification = obj as Classification;
            return objAsClassification != null && Equals(objAsClassification);
        }

        public override int GetHashCode()
        {
            // A null name throws here, though Equals treats two null names as equal.
            return m_name.GetHashCode();
        }

        public bool Equals(Classification other)
        {
            if (other == null)
                return false;

            // We do a case-sensitive comparison rather than a case-insensitive one. This has been
            // the (sometimes annoying) behaviour for a long time, but changing it could break
            // entire projects in undefined ways by invalidating devices. Do not 'simplify' or
            // make more efficient without consulting development (and s/qa).
            return String.Equals(m_name, other.m_name, StringComparison.Ordinal);
        }

        /// <summary>
        /// The object casts stop this operator from calling itself.
        /// </summary>
        public static bool operator ==(Classification left, Classification right)
        {
            if ((object)left == null)
                return (object)right == null;

            return left.Equals(right);
        }

        public static bool operator !=(Classification left, Classification right)
        {
            return !(left == right);
        }

        public override string ToString()
        {
            return Name;
        }

        public bool IsDaisyChainable
        {
            get { return m_isDaisyChainable; }
        }

        /// <summary>
        /// Shared instance. It is safe to share only because both fields are readonly.
        /// </summary>
        public static readonly Classification None = new Classification("None", false);

        public object DeepClone()
        {
            // A shallow copy is enough because the fields are an immutable string and a bool.
            return MemberwiseClone();
        }

        [ProtoMember(1), DataMember]
        private readonly string m_name;

        [ProtoMember(2), DataMember]
        private readonly bool m_isDaisyChainable;
    }
}
