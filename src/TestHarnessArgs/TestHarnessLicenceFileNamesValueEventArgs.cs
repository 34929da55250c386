/*
 * Carries a list of licence file names. The constructor keeps the caller's list itself, so later
 * changes to that list show through. The parameterless constructor leaves the list null.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.TestHarnessArgs
{
    [DataContract]
    [ProtoContract]
    public class TestHarnessLicenceFileNamesValueEventArgs : ValueEventArgs
    {
        public TestHarnessLicenceFileNamesValueEventArgs(List<string> fileNames)
        {
            LicenceFileNames = fileNames;
        }

        public TestHarnessLicenceFileNamesValueEventArgs()
        {
        }

        [DataMember()]
        [ProtoMember(1)]
        public List<string> LicenceFileNames { get; private set; }
    }
}
