/*
 * Identifies a bank of a matrix by its matrix number, starting input number and starting layer
 * index, carried as a serialized event value. Equality needs the same runtime type and all three
 * numbers equal, and the hash mixes the same three.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {
    [DataContract, ProtoContract]
    public class MatrixBankValueEventArgs : ValueEventArgs {

        public MatrixBankValueEventArgs(int matrixNum, int startInputNum, int startLayerIndex) {
            MatrixNum = matrixNum;
            StartInputNum = startInputNum;
            StartLayerIndex = startLayerIndex;
        }

        public MatrixBankValueEventArgs() {
        }

        [DataMember, ProtoMember(1)]
        public int MatrixNum { get; private set; }
    
        [DataMember, ProtoMember(2)]
        public int StartInputNum { get; private set; }

        [DataMember, ProtoMember(3)]
        public int StartLayerIndex { get; private set; }

        public override bool Equals(object obj) {
            return Equals(obj as MatrixBankValueEventArgs);
        }

        public bool Equals(MatrixBankValueEventArgs other) {
            if(other == null) {
                return false;
            }

            if(ReferenceEquals(this, other)) {
                return true;
            }
            if(other.GetType() != GetType()) {
                return false;
            }

            return MatrixNum == other.MatrixNum && StartInputNum == other.StartInputNum &&
                   StartLayerIndex == other.StartLayerIndex;

        }

        public override int GetHashCode() {
            unchecked {
                // Multiplication binds tighter than ^, and unchecked lets overflow wrap. Worked
                // example for 1, 2, 3: (397 ^ 2) = 399, then 399*397 = 158403, then 158403 ^ 3 =
                // 158400.
                return ((MatrixNum * 397) ^ StartInputNum) * 397 ^ StartLayerIndex;
            }
        }
    }
}
