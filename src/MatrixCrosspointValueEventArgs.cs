/*
 * Describes one matrix crosspoint: the matrix number, the input number, and the output given as a
 * regularity plus a regular number. The properties are set only by the constructor or by
 * deserialization. Equality requires the exact type and all four values equal, and the hash folds
 * all four with the multiplier 397.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes {
    [DataContract, ProtoContract]
    public class MatrixCrosspointValueEventArgs : ValueEventArgs  {

        public MatrixCrosspointValueEventArgs(int matrixNum, int inputNum, AssignerRegularity outputRegularity, int outputRegular) {
            MatrixNum = matrixNum;
            InputNum = inputNum;
            OutputRegularity = outputRegularity;
            OutputRegular = outputRegular;
        }

        public MatrixCrosspointValueEventArgs() {
        }

        [DataMember, ProtoMember(1)]
        public int MatrixNum { get; private set; }

        [DataMember, ProtoMember(2)]
        public int InputNum {get; private set;}

        [DataMember, ProtoMember(3)]
        public AssignerRegularity OutputRegularity {get; private set;}

        [DataMember, ProtoMember(4)]
        public int OutputRegular {get; private set;}

        public override bool Equals(object obj) {
            return Equals(obj as MatrixCrosspointValueEventArgs);
        }

        /// <summary>
        /// This is protected, so outside callers reach it only through Equals(object), which passes
        /// null for any other type.
        /// </summary>
        protected bool Equals(MatrixCrosspointValueEventArgs other) {
            if(other == null) {
                return false;
            }

            if(ReferenceEquals(other, this)) {
                return true;
            }

            if(other.GetType() != GetType()) {
                return false;
            }
            return MatrixNum == other.MatrixNum && InputNum == other.InputNum && OutputRegularity == other.OutputRegularity && OutputRegular == other.OutputRegular;
        }

        public override int GetHashCode() {
            unchecked {
                var hashCode = MatrixNum;
                hashCode = (hashCode * 397) ^ InputNum;
                // Folds in the numeric value of OutputRegularity. Worked example for 1, 2,
                // regularity value 0 and 3: 399, then 158403, then 62885991 ^ 3 = 62885988.
                hashCode = (hashCode * 397) ^ (int)OutputRegularity;
                hashCode = (hashCode * 397) ^ OutputRegular;
                return hashCode;
            }
        }
    }

}
