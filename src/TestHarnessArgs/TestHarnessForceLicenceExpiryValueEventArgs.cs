/*
 * Carries a licence key for a test harness event and can be serialized through both protobuf and
 * DataContract.
 */
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.TestHarnessArgs
{
    [ProtoContract, DataContract]
    public class TestHarnessForceLicenceExpiryValueEventArgs : ValueEventArgs
    {
        public TestHarnessForceLicenceExpiryValueEventArgs(string key) { LicenceToExpire = key; }
        public TestHarnessForceLicenceExpiryValueEventArgs() { }
        /// <summary>
        /// Protobuf field number 1 identifies this value on the wire, so changing it breaks
        /// existing data.
        /// </summary>
        [DataMember, ProtoMember(1)]
        public string LicenceToExpire { get; private set; }
    }
}
