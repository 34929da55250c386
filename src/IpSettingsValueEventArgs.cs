using System;
using System.Net;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class IpSettingsValueEventArgs : ValueEventArgs
    {
        /// <summary>
        /// Instance field initializers run before the constructor body, so this string is ready
        /// when the defaults are assigned.
        /// </summary>
        private readonly string m_defaultIpAddrStr = IPAddress.Any.ToString(); 
        public IpSettingsValueEventArgs()
        {
            ConnectionName = "Unknown";
            ConfigurationErrorString = "";
            Mode = AdapterAddressMode.Dhcp;
            IpAddress = m_defaultIpAddrStr;
            SubnetMask = m_defaultIpAddrStr;
            Gateway = m_defaultIpAddrStr;
            UniqueAdapterIdentifier = "Unknown";
	    ExternalConnectionOrder= 0;
        }
        [DataMember]
        [ProtoMember(1)]
        public string ConnectionName { get; set; }
        [DataMember]
        [ProtoMember(2)]
        public AdapterAddressMode Mode { get; set; }
        [DataMember]
        [ProtoMember(3)]
        public string IpAddress { get; set; }
        [DataMember]
        [ProtoMember(4)]
        public string SubnetMask { get; set; }
        [DataMember]
        [ProtoMember(5)]
        public string Gateway { get; set; }
        [DataMember]
        [ProtoMember(6)]
        [Obsolete("Obsolete after the new NIC development. Not included Equals() and GetHasCode(). Kept in place for legacy")]
        public string NetAdapterIdString { get; set; }
        [DataMember]
        [ProtoMember(7)]
        public string ConfigurationErrorString { get; set; }
        [DataMember]
        [ProtoMember(8)]
        public string UniqueAdapterIdentifier { get; set; }
        [DataMember]
        [ProtoMember(9)]
        public int ExternalConnectionOrder { get; set; }

        public bool Equals(IpSettingsValueEventArgs other)
        {
            if (other == null)
                return false;
            // Requiring the exact runtime type keeps a derived instance from comparing equal to a
            // base one.
            if (other.GetType() != GetType())
                return false;
            // ConnectionName is deliberately absent here, matching the obsolete note's exclusion
            // of NetAdapterIdString.
            return Equals(IpAddress, other.IpAddress)
                   && Equals(SubnetMask, other.SubnetMask)
                   && Equals(Gateway, other.Gateway)
                   && Equals(ConfigurationErrorString, other.ConfigurationErrorString)
                   && Mode.Equals(other.Mode)
                   && Equals(UniqueAdapterIdentifier, other.UniqueAdapterIdentifier)
                    && ExternalConnectionOrder == other.ExternalConnectionOrder;
        }

        public override bool Equals(object obj)
        {
            if (obj == this)
                return true;
            return Equals(obj as IpSettingsValueEventArgs);
        }

        public override int GetHashCode()
        {
            // ExternalConnectionOrder and ConnectionName are not hashed. This stays consistent
            // with Equals, because equal objects still produce equal products. Any of the five
            // string properties being null makes this call throw, since the constructor defaults
            // are non-null only until a setter replaces them.
            return IpAddress.GetHashCode() *
                   SubnetMask.GetHashCode() *
                   Gateway.GetHashCode() *
                   Mode.GetHashCode() *
                   ConfigurationErrorString.GetHashCode() *
                   UniqueAdapterIdentifier.GetHashCode();
        }

        public override string ToString()
        {
            // Gateway and ExternalConnectionOrder are not part of this text.
            return string.Format("{0} {1} {2} {3} {4} {5}", UniqueAdapterIdentifier, ConnectionName, Mode, IpAddress, SubnetMask, ConfigurationErrorString);
        }
    }

}
