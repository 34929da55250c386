/*
 * Describes one layer by its id, regular, tile id, name, colour, type and BankMetadata list, for
 * DataContract and protobuf-net. IsEmpty and LayerOnTile summarize the banks, and the user-data
 * methods set the layer's name and colour, then pass each bank to BankMetadata's own reset or
 * copy, keeping the bank count.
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
    public class LayerMetadata
    {
        public LayerMetadata() { }

        [DataMember]
        [ProtoMember(1)]
        public string LayerId { get; set; }

        /// <summary>
        /// DataContract reads and writes this property under the name LayerNumber.
        /// </summary>
        [DataMember(Name = "LayerNumber")]
        [ProtoMember(2)]
        public int LayerRegular { get; set; }

        [DataMember]
        [ProtoMember(3)]
        public int TileId { get; set; }

        [DataMember]
        [ProtoMember(4)]
        public string LayerName { get; set; }

        [DataMember]
        [ProtoMember(5)]
        public LedColourType LayerColour { get; set; }

        [DataMember]
        [ProtoMember(6)]
        public LayerType LayerType { get; set; }

        [DataMember]
        [ProtoMember(7)]
        public List<BankMetadata> Banks { get; set; }

        /// <summary>
        /// Returns true if there are no banks of any type set on this layer.
        /// </summary>
        public bool IsEmpty
        {
            // A null list, an empty list, or one whose banks are all empty makes the layer empty.
            get => Banks == null || Banks.All(bank => bank.IsEmpty);
        }

        /// <summary>
        /// Returns true if there is any bank set on this layer.
        /// </summary>
        public bool LayerOnTile
        {
            get => Banks != null && Banks.Any(bank => bank.BankOnTile);
        }

        public void ResetUserEditableData(LedColourType defaultLayerColour, LedColourType defaultBankColour)
        {
            LayerColour = defaultLayerColour;
            // Builds the default name from the regular, so regular 3 gives "User 3".
            LayerName = $"User {LayerRegular}";

            Banks.ForEach(bank => bank.ResetUserEditableData(defaultBankColour));
        }

        public void CopyUserEditableData(LayerMetadata layerMetadata, LedColourType defaultBankColour)
        {
            LayerColour = layerMetadata.LayerColour;
            LayerName = layerMetadata.LayerName;
            // Walks this layer's banks: with 3 here and 1 in the source, bank 0 copies from the
            // source and banks 1 and 2 reset to defaultBankColour.
            for (int i = 0; i < Banks.Count; i++)
            {
                if (i < layerMetadata.Banks.Count)
                {
                    Banks[i].CopyUserEditableData(layerMetadata.Banks[i]);
                }
                else
                {
                    Banks[i].ResetUserEditableData(defaultBankColour);
                }
            }
        }
    }
}
