/*
 * Names a matrix input by a path (a regularity plus a regular number) and an input number. The
 * parameterless constructor gives NotSet, 0, 0. Equality needs the exact type and all three values
 * equal, and display formatting pads the input number to three digits.
 */
using System;
using System.Globalization;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes {

    [DataContract, ProtoContract]
    public class MatrixInputValueEventArgs : ValueEventArgs {

        public MatrixInputValueEventArgs() {
            Regularity = AssignerRegularity.NotSet;
            Regular = 0;
            InputNumber = 0;
        }

        public MatrixInputValueEventArgs(AssignerRegularity regularity, int regular, int inputNumber) {
            Regularity = regularity;
            Regular = regular;
            InputNumber = inputNumber;
        }

        /// <summary>
        /// The protobuf tags do not follow the property order: Regular is 1, InputNumber is 2 and
        /// Regularity is 3. Renumbering any of them changes the wire format.
        /// </summary>
        [DataMember, ProtoMember(3)]
        public AssignerRegularity Regularity { get; private set; }

        [DataMember, ProtoMember(1)]
        public int Regular { get; private set; }

        [DataMember, ProtoMember(2)]
        public int InputNumber { get; private set; }

        public override string ToString() {
            return base.ToString() + " " + Regularity.ToString() + " " + Regular.ToString() + " " + InputNumber.ToString();
        }

        public override string ToDisplayString() {
            // The {2:000} format pads to three digits. For example, regular 5 and input 7 give
            // "<label> 5 input 007".
            return string.Format("{0} {1} input {2:000}", AssignerRegularityHelper.Label(Regularity), Regular, InputNumber);
        }

        public bool Equals(MatrixInputValueEventArgs other) {
            if(other == null) {
                return false;
            }

            if(ReferenceEquals(this, other)) {
                return true;
            }

            if(other.GetType() != GetType()) {
                return false;
            }
            return Regularity == other.Regularity && Regular == other.Regular && InputNumber == other.InputNumber;
        }

        public override bool Equals(object obj) {
            return Equals(obj as MatrixInputValueEventArgs);
        }

        public override int GetHashCode() {
            // XORs the numeric value of Regularity with the two ints. For example, values 1, 2 and
            // 3 give 1 ^ 2 ^ 3 = 0.
            return Convert.ToInt32(Regularity, CultureInfo.InvariantCulture) ^ Regular ^ InputNumber;
        }
    }
}
