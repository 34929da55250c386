/*
 * Protobuf record of one function's identifiers and timing figures (average time, max time, load),
 * with value equality, a matching hash and a member-wise Clone. Every member is a value type, so
 * Clone's field-by-field copy yields a fully independent instance.
 */
using ProtoBuf;
using System;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    public class FuncData : ICloneable
    {
        public FuncData()
        {
        }

        [ProtoMember(1)]
        public uint Func { get; set; }

        [ProtoMember(2)]
        public int FuncType { get; set; }

        [ProtoMember(3)]
        public uint Num { get; set; }

        [ProtoMember(4)]
        public uint Size { get; set; }

        [ProtoMember(5)]
        public uint Thread { get; set; }

        [ProtoMember(6)]
        public uint Item { get; set; }

        [ProtoMember(7)]
        public float AverageTime { get; set; }

        [ProtoMember(8)]
        public float MaxTime { get; set; }

        [ProtoMember(9)]
        public float Load { get; set; }

        protected bool Equals(FuncData other)
        {
            // Floats are compared with Equals rather than ==, so two NaN values count as equal,
            // which keeps Equals consistent with the float hash codes.
            return Func == other.Func && FuncType == other.FuncType && Num == other.Num && Size == other.Size && Thread == other.Thread && Item == other.Item && AverageTime.Equals(other.AverageTime) && MaxTime.Equals(other.MaxTime) && Load.Equals(other.Load);
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type check, so a derived instance never equals a plain FuncData.
            if (obj.GetType() != GetType()) return false;
            return Equals((FuncData) obj);
        }

        public object Clone()
        {
            return new FuncData()
            {
                Func = Func, FuncType = FuncType, Num = Num, Size = Size, Thread = Thread, Item = Item, AverageTime = AverageTime, MaxTime = MaxTime, Load = Load
            };
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Unsigned members are cast to int before mixing; in the unchecked context a value
                // above int.MaxValue wraps to a negative int, e.g. uint 4294967295 becomes -1.
                var hashCode = (int) Func;
                hashCode = (hashCode * 397) ^ FuncType;
                hashCode = (hashCode * 397) ^ (int) Num;
                hashCode = (hashCode * 397) ^ (int) Size;
                hashCode = (hashCode * 397) ^ (int) Thread;
                hashCode = (hashCode * 397) ^ (int) Item;
                hashCode = (hashCode * 397) ^ AverageTime.GetHashCode();
                hashCode = (hashCode * 397) ^ MaxTime.GetHashCode();
                hashCode = (hashCode * 397) ^ Load.GetHashCode();
                return hashCode;
            }
        }
    }
}
