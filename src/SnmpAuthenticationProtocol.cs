/*
 * SNMP authentication protocol choice, MD5 or SHA, with the standard names as labels.
 */
using System.ComponentModel;

namespace PRIRORA.NetworkTypes
{
    public enum SnmpAuthenticationProtocol
    {
        [Description("MD5")]
        Md5,
        [Description("SHA")]
        Sha
    }
}
