/*
 * SNMP privacy protocol choices: DES, Triple DES, and AES at three key sizes, with their standard
 * names as display labels.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    public enum SnmpPrivacyProtocol
    {
        [Description("DES")]
        Des,
        [Description("Triple DES")]
        TripleDes,
        [Description("AES-128")]
        Aes128,
        [Description("AES-192")]
        Aes192,
        [Description("AES-256")]
        Aes256
    }
}
