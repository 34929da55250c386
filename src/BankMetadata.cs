/*
 * Describes one bank by its regular, name, colour, RegularAndRegularity entries and an on-tile
 * flag, for DataContract and protobuf-net. IsEmpty inspects the entries, and the two user-data
 * methods rewrite name, colour and entries in place without changing the entry count;
 * LayerMetadata calls them for each of its banks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/PRIRORA.GraphicsAssignerLib")]
    [ProtoContract]
    public class BankMetadata
    {
        public BankMetadata() { }

        [DataMember(Name = "BankNumber")]
        [ProtoMember(1)]
        public int BankRegular { get; set; }

        [DataMember]
        [ProtoMember(2)]
        public string BankName { get; set; }

        [DataMember]
        [ProtoMember(3)]
        public LedColourType BankColour { get; set; }

        [DataMember]
        [ProtoMember(4)]
        public List<RegularAndRegularity> Regulars { get; set; }

        [DataMember]
        [ProtoMember(5)]
        public bool BankOnTile { get; set; }

        /// <summary>
        /// Returns true if there are no regulars of any type set on this bank.
        /// </summary>
        public bool IsEmpty
        {
            // True when the list is null or every entry's Regularity is NotSet; an empty list also
            // counts, since All returns true on no items.
            get => Regulars == null || Regulars.All(regular => regular.Regularity == AssignerRegularity.NotSet);
        }

        public void ResetUserEditableData(LedColourType defaultBankColour)
        {
            BankColour = defaultBankColour;
            BankName = string.Empty;

            // Overwrites each slot with RegularAndRegularity.Empty instead of clearing, so Count
            // stays the same; Regulars must be non-null here.
            for (int index = 0; index < Regulars.Count; index++)
            {
                Regulars[index] = RegularAndRegularity.Empty;
            }
        }

        /// <summary>
        /// Copies the user editable data from source BankMetadata to current BankMetadata.
        /// </summary>
        /// <param name="bankMetadata">The BankMatadata source.</param>
        public void CopyUserEditableData(BankMetadata bankMetadata)
        {
            BankColour = bankMetadata.BankColour;
            BankName = bankMetadata.BankName;

            // Loops over this bank's count, not the source's: with 4 slots here and 2 in the
            // source, slots 0 and 1 are copied and slots 2 and 3 set to Empty, while extra source
            // entries are dropped.
            for (int i = 0; i < Regulars.Count; i++)
            {
                if (i < bankMetadata.Regulars.Count)
                {
                    Regulars[i] = bankMetadata.Regulars[i];
                }
                else
                {
                    Regulars[i] = RegularAndRegularity.Empty;
                }
            }
        }
    }
}
