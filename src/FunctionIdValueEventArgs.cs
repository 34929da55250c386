/*
 * Carries a FunctionId (name, regularity, regular number and index) as an event value, with
 * equality based on that id. The default constructor gives each instance its own copy of a shared
 * not-set id, which serializers then fill or replace. ToDisplayString formats the four parts of
 * the id in a fixed layout.
 */
using System;
using System.Runtime.Serialization;
using PRIRORA.Options;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoBuf.ProtoContract]
    public class FunctionIdValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Template only: it is never handed out directly, and the default constructor copies it.
        /// It has an empty name, NotSet regularity, and zero for the regular number and the index.
        /// </summary>
        static readonly FunctionId s_notSetFunctionId = new FunctionId(string.Empty, AssignerRegularity.NotSet, 0, 0);

        /// <summary>
        /// Takes a copy of the shared not-set id: protobuf-net reads a message into the instance
        /// that the constructor leaves here.
        /// </summary>
        public FunctionIdValueEventArgs()
        {
            // Sharing the static instance itself would let one incoming message overwrite the
            // template that every later instance starts from.
            FunctionId = new FunctionId(s_notSetFunctionId);
        }

        public FunctionIdValueEventArgs(FunctionId functionId)
        {
            // The reference is stored as given, null included; with a null id, ToDisplayString,
            // Equals and GetHashCode throw NullReferenceException.
            FunctionId = functionId;
        }

        public FunctionIdValueEventArgs(string functionName, AssignerRegularity regularity, int regular, int index)
            : this(new FunctionId(functionName, regularity, regular, index))
        {
        }

        [DataMember]
        [ProtoBuf.ProtoMember(1)] // ValueEventArgs 10
        public FunctionId FunctionId
        {
            get;
            // The private setter lets constructors and serializers assign the id while other
            // callers cannot replace it.
            private set;
        }

        public override string ToString()
        {
            return base.ToString() + FunctionId;
        }

        public override string ToDisplayString()
        {
            FunctionId functionId = FunctionId; // NOTE locals to avoid inlining, version dependent issues
            // Example: name Gain, regular 5 and index 12 give "'Gain' <label> 005 012"; both
            // numbers are zero-padded to at least three digits.
            return string.Format("'{0}' {1} {2:000} {3:000}", functionId.Name,
                AssignerRegularityHelper.Label(functionId.Regularity),
                functionId.Regular, functionId.Index);
        }

        public bool Equals(FunctionIdValueEventArgs other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The exact type check stops a derived instance from equalling a base instance, which
            // keeps Equals symmetric.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return FunctionId.Equals(other.FunctionId);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as FunctionIdValueEventArgs);
        }

        public override int GetHashCode()
        {
            // Equal instances always have equal ids, so hashing only the id agrees with Equals.
            return FunctionId.GetHashCode();
        }
    }
}
