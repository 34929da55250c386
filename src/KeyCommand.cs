/*
 * Describes a keystroke as an integer modifiers value plus separate Mac and PC scan codes,
 * serialized by protobuf and data contracts. Values are set only by the constructors or by
 * deserialization. Equality compares all three fields, and the hash XORs the same three.
 */
using System.Text;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [DataContract]
    [ProtoContract]
    public class KeyCommand
    {
        /// <summary>
        /// A marker value for scan codes. Nothing in this class reads or checks it, so storing it
        /// in MacScanCode or PcScanCode is left to callers.
        /// </summary>
        public const int NoScanCode = -1;

        [DataMember, ProtoMember(1)]
        private int m_modifiers;
        [ProtoMember(2), DataMember]
        private int m_macScanCode;
        [DataMember, ProtoMember(3)]
        private int m_pcScanCode;

        public KeyCommand(int modifiers, int macScanCode, int pcScanCode)
        {
            Modifiers = modifiers;
            MacScanCode = macScanCode;
            PcScanCode = pcScanCode;
        }

        /// <summary>
        /// Used by serializers. Both scan codes start at 0, not at NoScanCode.
        /// </summary>
        public KeyCommand()
        {
        }

        public KeyCommand(KeyCommand other)
        {
            Modifiers = other.Modifiers;
            MacScanCode = other.MacScanCode;
            PcScanCode = other.PcScanCode;
        }

        public int Modifiers
        {
            get { return m_modifiers; }
            private set { m_modifiers = value; }
        }

        public int MacScanCode
        {
            get { return m_macScanCode; }
            private set { m_macScanCode = value; }
        }

        public int PcScanCode
        {
            get { return m_pcScanCode; }
            private set { m_pcScanCode = value; }
        }

        public virtual bool Equals(KeyCommand other)
        {
            if (other == null)
            {
                return false;
            }

            // The class defines no == operator, so this is a reference comparison that skips the
            // field checks for the same instance.
            if (other == this)
            {
                return true;
            }

            return Modifiers == other.Modifiers && MacScanCode == other.MacScanCode && PcScanCode == other.PcScanCode;
        }

        public override int GetHashCode()
        {
            // Worked example: modifiers 0, Mac code 4 and PC code 4 give 0 ^ 4 ^ 4 = 0. Swapping
            // or repeating values can therefore give the same hash for different commands, which
            // Equals still tells apart.
            return Modifiers.GetHashCode() ^ MacScanCode.GetHashCode() ^ PcScanCode.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            KeyCommand keyObj = obj as KeyCommand;

            if (keyObj == null)
            {
                return false;
            }

            return Equals(keyObj);
        }

        public override string ToString()
        {
            var str = new StringBuilder();
            str.Append("[MacScanCode: ").Append(MacScanCode).Append("]");
            str.Append("[PcScanCode: ").Append(PcScanCode).Append("]");
            str.Append("[Modifiers: ").Append(Modifiers).Append("]");
            return str.ToString();
        }
    }
}
