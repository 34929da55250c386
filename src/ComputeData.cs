/*
 * Holds one compute's identity and its list of FuncData entries as a protobuf contract, with value
 * equality, a matching hash and a deep Clone. Equals and GetHashCode cover the same four members,
 * so two instances that compare equal also hash alike. Clone copies each FuncData through its own
 * Clone, so the copy shares no list or entries with the source.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    public class ComputeData : ICloneable
    {
        public ComputeData()
        {
        }

        [ProtoMember(1)]
        public uint Compute { get; set; }

        [ProtoMember(2)]
        public string ComputeName { get; set; }

        [ProtoMember(3)]
        public uint ComputeType { get; set; }

        [ProtoMember(4)]
        public List<FuncData> Funcs { get; set; }

        /// <summary>
        /// Two Funcs lists match when both are null or they hold equal entries in the same order.
        /// </summary>
        protected bool Equals(ComputeData other)
        {
            // ComputeName goes through static string.Equals, so two null names compare equal.
            return (Funcs == null ? other.Funcs == null : other.Funcs != null && Funcs.SequenceEqual(other.Funcs)) && Compute == other.Compute && string.Equals(ComputeName, other.ComputeName) && ComputeType == other.ComputeType;
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact runtime type match, so an instance of a derived class never equals a plain
            // ComputeData.
            if (obj.GetType() != GetType()) return false;
            return Equals((ComputeData) obj);
        }

        public object Clone()
        {
            var cloned = new ComputeData()
            {
                Compute = Compute, ComputeName = ComputeName, ComputeType = ComputeType
            };
            
            // Funcs must be non-null here, since Count is read without a check.
            var cloneFuncs = new List<FuncData>(Funcs.Count);
            Funcs.ForEach(item => cloneFuncs.Add((FuncData) item.Clone()));

            cloned.Funcs = cloneFuncs;

            return cloned;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The list hash follows its contents, in keeping with Equals.
                var hashCode = (Funcs != null ? Funcs.GetHashCodeOfEnumerable() : 0);
                // Each step multiplies the running value by 397 before XOR-ing in the next member,
                // so member order changes the result; unchecked lets the product wrap instead of
                // throwing.
                hashCode = (hashCode * 397) ^ (int) Compute;
                hashCode = (hashCode * 397) ^ (ComputeName != null ? ComputeName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (int) ComputeType;
                return hashCode;
            }
        }
    }
}
