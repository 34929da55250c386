/*
 * Holds the two most recently selected legs of a jellyfish graph, newest and oldest, as an
 * immutable value serialized through both data contract and protobuf-net. ProcessSelection returns
 * a new instance rather than changing this one. IsSelected tests a leg against both slots.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class JellyfishSelectedLegsValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Private, so other code must pass both leg numbers.
        /// </summary>
        private JellyfishSelectedLegsValueEventArgs() { }

        public JellyfishSelectedLegsValueEventArgs(int newestSelectedLegNum, int oldestSelectedLegNum)
        {
            NewestSelectedLegNum = newestSelectedLegNum;
            OldestSelectedLegNum = oldestSelectedLegNum;
        }

        [ProtoMember(1)]
        [DataMember]
        public int NewestSelectedLegNum { get; private set; }

        [ProtoMember(2)]
        [DataMember]
        public int OldestSelectedLegNum { get; private set; }

        /// <summary>
        /// Shifts the selection. Reselecting the newest leg keeps the pair; otherwise the new leg
        /// becomes newest and the old newest becomes oldest, dropping the old oldest. With newest 3
        /// and oldest 1, selecting 5 gives (5, 3) and selecting 3 gives (3, 1).
        /// </summary>
        public JellyfishSelectedLegsValueEventArgs ProcessSelection(int legNum)
        {
            if (legNum == NewestSelectedLegNum)
            {
                return new JellyfishSelectedLegsValueEventArgs(legNum, OldestSelectedLegNum);
            }
            return new JellyfishSelectedLegsValueEventArgs(legNum, NewestSelectedLegNum);
        }

        public bool IsSelected(int legNum)
        {
            return legNum == NewestSelectedLegNum || legNum == OldestSelectedLegNum;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as JellyfishSelectedLegsValueEventArgs);
        }

        protected bool Equals(JellyfishSelectedLegsValueEventArgs other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            if (other.GetType() != this.GetType())
            {
                return false;
            }

            return this.NewestSelectedLegNum == other.NewestSelectedLegNum && this.OldestSelectedLegNum == other.OldestSelectedLegNum;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = this.NewestSelectedLegNum;
                hashCode = (hashCode * 397) ^ this.OldestSelectedLegNum;
                return hashCode;
            }
        }
    }
}
