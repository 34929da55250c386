/*
 * Snapshot of load statistics: DMA error counters, a sample count and a rebalance count, plus
 * per-thread ThreadData and per-compute ComputeData lists. The constructor creates both lists
 * empty. Clone copies the scalars and then deep-copies each list through the element types' own
 * Clone, so the copy's lists and elements are new objects. GetComputeData looks up a compute by
 * name, and Equals and GetHashCode cover the same six members.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using PRIRORA.UtilsLib;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    public class LoadData : ICloneable
    {
        public LoadData()
        {
            Threads = new List<ThreadData>();
            Computes = new List<ComputeData>();
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (int) DmaErrors;
                hashCode = (hashCode * 397) ^ (int) TotalDmaErrors;
                // SampleCount is a ulong, so it contributes through its own GetHashCode instead of
                // a cast.
                hashCode = (hashCode * 397) ^ SampleCount.GetHashCode();
                hashCode = (hashCode * 397) ^ (int) RebalanceCount;
                // A null list contributes 0, matching Equals, which treats two null lists as
                // equal.
                hashCode = (hashCode * 397) ^ (Threads != null ? Threads.GetHashCodeOfEnumerable() : 0);
                hashCode = (hashCode * 397) ^ (Computes != null ? Computes.GetHashCodeOfEnumerable() : 0);
                return hashCode;
            }
        }

        [ProtoMember(1)]
        public uint DmaErrors { get; set; }

        [ProtoMember(2)]
        public uint TotalDmaErrors { get; set; }

        [ProtoMember(3)]
        public ulong SampleCount { get; set; }

        [ProtoMember(4)]
        public uint RebalanceCount { get; set; }

        [ProtoMember(5)]
        public List<ThreadData> Threads { get; set; }

        [ProtoMember(6)]
        public List<ComputeData> Computes { get; set; }

        public ComputeData GetComputeData(string name)
        {
            // Returns the first compute whose ComputeName equals name under ordinal comparison, or
            // null if none matches; Computes must not be null.
            return Computes.FirstOrDefault(c => string.Equals(c.ComputeName, name));
        }

        /// <summary>
        /// Threads and Computes are compared by their contents, element by element, as Clone copies
        /// them.
        /// </summary>
        protected bool Equals(LoadData other)
        {
            return DmaErrors == other.DmaErrors && TotalDmaErrors == other.TotalDmaErrors && SampleCount == other.SampleCount && RebalanceCount == other.RebalanceCount
                && (Threads == null ? other.Threads == null : other.Threads != null && Threads.SequenceEqual(other.Threads))
                && (Computes == null ? other.Computes == null : other.Computes != null && Computes.SequenceEqual(other.Computes));
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type check, so a derived instance never equals a plain LoadData.
            if (obj.GetType() != GetType()) return false;
            return Equals((LoadData) obj);
        }

        public object Clone()
        {
            var cloned = new LoadData
            {
                DmaErrors = DmaErrors,
                TotalDmaErrors = TotalDmaErrors,
                SampleCount = SampleCount,
                RebalanceCount = RebalanceCount,
            };
            
            // Both lists must be non-null, since Count is read directly to size the new lists.
            var cloneThreads = new List<ThreadData>(Threads.Count);
            var cloneComputes = new List<ComputeData>(Computes.Count);
            Threads.ForEach(item => cloneThreads.Add((ThreadData) item.Clone()));
            Computes.ForEach(item => cloneComputes.Add((ComputeData) item.Clone()));

            // The filled lists replace the empty ones the constructor made.
            cloned.Threads = cloneThreads;
            cloned.Computes = cloneComputes;

            return cloned;
        }
    }
}
