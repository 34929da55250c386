/*
 * Names one offline config item by its ClientDataType and file path, both publicly settable and
 * serialised by protobuf and DataContract.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes.OfflineConfig
{
    [ProtoContract, DataContract]
    public class OfflineConfigCmdData
    {
        public OfflineConfigCmdData()
        {
        }

        [ProtoMember(1), DataMember]
        public ClientDataType DataType { get; set; }

        [ProtoMember(2), DataMember]
        public string FilePath { get; set; }

        /// <summary>
        /// Gives the enum name, a space, then the path; a null path leaves only the name and a
        /// trailing space.
        /// </summary>
        public override string ToString()
        {
            return $@"{DataType} {FilePath}";
        }
    }
}
