/*
 * Carries a page selection made of a layer, a layer option and a soft key bank, plus a flag
 * marking a soft key bank change. It compares by value over all four properties, and the hash
 * combines the same four, so equal instances hash alike in dictionaries and sets.
 */
namespace PRIRORA.NetworkTypes.LogitonixAssignerArgs
{
    using System.Runtime.Serialization;

    using ProtoBuf;

    [DataContract]
    [ProtoContract]
    public class NucleusXPageSelectionValueEventArgs : ValueEventArgs, System.IEquatable<NucleusXPageSelectionValueEventArgs>
    {
        public NucleusXPageSelectionValueEventArgs()
        {
        }

        public NucleusXPageSelectionValueEventArgs(
            int selectedLayer,
            LayerOption selectedLayerOption,
            int selectedSoftKeyBank,
            bool softKeyBankChange = false)
        {
            this.SelectedLayer = selectedLayer;
            this.SelectedLayerOption = selectedLayerOption;
            this.SelectedSoftKeyBank = selectedSoftKeyBank;
            this.SoftKeyBankChange = softKeyBankChange;
        }

        [DataMember, ProtoMember(1)]
        public int SelectedLayer { get; set; }

        [DataMember, ProtoMember(2)]
        public LayerOption SelectedLayerOption { get; set; }

        [DataMember, ProtoMember(3)]
        public int SelectedSoftKeyBank { get; set; }

        /// <summary>
        /// Has no serialization attributes, so it is not carried by the DataContract or protobuf
        /// serializers and reads as false on a deserialized instance.
        /// </summary>
        public bool SoftKeyBankChange { get; set; }

        public override string ToString() =>
            string.Format("[SelectedLayer {0}], [SelectedLayerOption {1}], [SelectedSoftKeyBank {2}], [SoftKeyBankChange {3}]", this.SelectedLayer, this.SelectedLayerOption, this.SelectedSoftKeyBank, this.SoftKeyBankChange);

        public bool Equals(NucleusXPageSelectionValueEventArgs other)
        {
            if (ReferenceEquals(other, null)) {
                return false;
            }

            if (ReferenceEquals(this, other)) {
                return true;
            }

            // Includes SoftKeyBankChange, so two selections of the same layer, option and bank
            // differ when only the flag differs.
            return this.SelectedLayer == other.SelectedLayer && this.SelectedLayerOption == other.SelectedLayerOption && this.SelectedSoftKeyBank == other.SelectedSoftKeyBank && this.SoftKeyBankChange.Equals(other.SoftKeyBankChange);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, null)) {
                return false;
            }

            if (ReferenceEquals(this, obj)) {
                return true;
            }

            // The exact type check means an instance of a derived class never equals a base
            // instance through this overload, even with matching values.
            if (obj.GetType() != this.GetType()) {
                return false;
            }

            return Equals((NucleusXPageSelectionValueEventArgs)obj);
        }

        public override int GetHashCode()
        {
            unchecked {
                // Unchecked lets the multiply by 397 wrap instead of throwing under checked
                // arithmetic. For example, layer 1, option value 0, bank 2, flag false gives 397,
                // then 157609 ^ 2 = 157611, then 62571567 ^ 0 = 62571567.
                var hashCode = (this.SelectedLayer * 397) ^ (int)this.SelectedLayerOption;
                hashCode = (hashCode * 397) ^ this.SelectedSoftKeyBank;
                hashCode = (hashCode * 397) ^ this.SoftKeyBankChange.GetHashCode();
                return hashCode;
            }
        }
    }
}
