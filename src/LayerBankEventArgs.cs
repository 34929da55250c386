/*
 * Carries a layer id and a bank number as an event value that compares by value. Both constructors
 * keep LayerId non-null, which Equals and GetHashCode rely on when they call its methods. The
 * private setters mean the values change only through construction or deserialisation.
 */
using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class LayerBankEventArgs : ValueEventArgs
    {
        public LayerBankEventArgs()
        {
            LayerId = string.Empty;
            // Without arguments the bank starts at 1, not 0.
            BankIndex = 1;
        }

        public LayerBankEventArgs(string layerId, int bankIndex)
        {
            // A null id is stored as an empty string, so null and empty ids compare equal.
            if (string.IsNullOrEmpty(layerId))
            {
                layerId = string.Empty;
            }

            LayerId = layerId;
            BankIndex = bankIndex;
        }

        [DataMember]
        [ProtoMember(1)]
        public string LayerId { get; private set; }

        [DataMember]
        [ProtoMember(2, IsRequired = true)]
        public int BankIndex { get; private set; }

        public bool Equals(LayerBankEventArgs other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The runtime types must match exactly, so a derived instance never equals a base one
            // even when the fields agree.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return BankIndex.Equals(other.BankIndex)
                   && LayerId.Equals(other.LayerId, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as LayerBankEventArgs);
        }

        public override int GetHashCode()
        {
            // XOR of the id hash and the bank; equal instances share both, so the hash agrees with
            // Equals.
            return LayerId.GetHashCode() ^ Convert.ToInt32(BankIndex);
        }

        public override string ToString()
        {
            return string.Format("{0} Layer:{1}, Bank:{2}",
                                 base.ToString(),
                                 LayerId,
                                 BankIndex);
        }
    }
}
