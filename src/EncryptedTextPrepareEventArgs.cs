/*
 * Prepare arguments that add a password for encrypted text. The password is kept out of the string
 * form.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace PRIRORA.NetworkTypes
{
    [DataContract, ProtoContract]
    public class EncryptedTextPrepareEventArgs : PrepareEventArgs
    {
        public EncryptedTextPrepareEventArgs()
        {
            Password = null;
        }

        [DataMember, ProtoMember(1)]
        public string Password { get; set; }

        public override string ToString()
        {
            // Prints a fixed placeholder in place of the password value.
            return base.ToString() + " Password=<hidden>";
        }
    }
}
