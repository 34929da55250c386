/*
 * Records a swapped flag together with a layer id and a bank regular for the swapped side and for
 * the original side, serialized only by DataContract under a fixed namespace. ClearMetaData
 * returns every field to its default, and SetMetadata copies all five fields from another
 * instance.
 */
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/PRIRORA.GraphicsAssignerLib")]
    public class SwapMetaData
    {
        public SwapMetaData() { }

        [DataMember]
        public bool IsSwapped { get; set; }

        [DataMember]
        public string SwappedLayerId { get; set; }

        /// <summary>
        /// Wire names keep the Index wording: SwappedBankIndex here and OriginalBankIndex below.
        /// </summary>
        [DataMember(Name = "SwappedBankIndex")]
        public int SwappedBankRegular { get; set; }

        [DataMember]
        public string OriginalLayerId { get; set; }

        [DataMember(Name = "OriginalBankIndex")]
        public int OriginalBankRegular { get; set; }

        public void ClearMetaData()
        {
            IsSwapped = false;
            SwappedLayerId = null;
            SwappedBankRegular = 0;
            OriginalLayerId = null;
            OriginalBankRegular = 0;
        }

        public void SetMetadata(SwapMetaData source)
        {
            OriginalBankRegular = source.OriginalBankRegular;
            OriginalLayerId = source.OriginalLayerId;
            SwappedBankRegular = source.SwappedBankRegular;
            SwappedLayerId = source.SwappedLayerId;
            IsSwapped = source.IsSwapped;
        }
    }
}
