/*
 * Result of a subnet check: whether it clashes and an error text. Value equality covers both
 * fields.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract, ProtoContract]
    public class SubnetValidationValueEventArgs : ValueEventArgs
    {
        public SubnetValidationValueEventArgs()
        {
            // Defaults to no clash and an empty error text, not null.
            SubnetIsClashing = false;
            SubnetClashErrorStr = string.Empty;
        }

        [DataMember, ProtoMember(1)]
        public bool SubnetIsClashing { get; set; }

        [DataMember, ProtoMember(2)]
        public string SubnetClashErrorStr { get; set; }

        public bool Equals(SubnetValidationValueEventArgs other)
        {
            if (other == null)
            {
                return false;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The static object.Equals also works when either string is null.
            return Equals(SubnetIsClashing, other.SubnetIsClashing) && Equals(SubnetClashErrorStr, other.SubnetClashErrorStr);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this))
            {
                return true;
            }
            return Equals(obj as SubnetValidationValueEventArgs);
        }

        public override int GetHashCode()
        {
            // A false flag hashes to 0, so every non-clashing instance gets hash 0; a true flag
            // hashes to 1, leaving the string's hash.
            return SubnetIsClashing.GetHashCode()*SubnetClashErrorStr.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", SubnetIsClashing, SubnetClashErrorStr);
        }
    }
}
