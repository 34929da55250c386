/*
 * Carries a list of licence keys. The constructor stores the caller's list reference rather than a
 * copy, and the parameterless constructor leaves LicenceKeys null.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.TestHarnessArgs
{
    [DataContract]
    [ProtoContract]
    public class TestHarnessLicenceKeysValueEventArgs : ValueEventArgs
    {
        public TestHarnessLicenceKeysValueEventArgs(List<string> keys)
        {
            LicenceKeys = keys;
        }

        public TestHarnessLicenceKeysValueEventArgs()
        {
        }

        [DataMember()]
        [ProtoMember(1)]
        public List<string> LicenceKeys { get; private set; }
    }
}
