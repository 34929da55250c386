/*
 * Describes one HID keystroke: modifier keys, a key code, and a delay in milliseconds to wait
 * before it. It is serialized both by protobuf (members 1 to 3) and by data contracts. The setters
 * are private, so the values change only through the constructors or during deserialization, and
 * the copy constructor copies all three. Equality and the hash both use all three fields, so
 * commands that are equal also hash equal.
 */
using System.Text;
using ProtoBuf;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes
{
    [ProtoContract]
    [DataContract]
    public class HidKeyCommand
    {
        [DataMember, ProtoMember(1)]
        private HidKeyboardModifierKeys m_modifiers;
        [DataMember, ProtoMember(2)]
        private HidKeyboardKeyCode m_hidKeyCode;
        [ProtoMember(3), DataMember]
        private int m_msDelayBefore;

        /// <summary>
        /// When msDelayBefore is omitted it is 0 ms.
        /// </summary>
        public HidKeyCommand(HidKeyboardModifierKeys modifiers, HidKeyboardKeyCode hidKeyCode, int msDelayBefore = 0)
        {
            Modifiers = modifiers;
            HidKeyCode = hidKeyCode;
            MsDelayBefore = msDelayBefore;
        }

        /// <summary>
        /// Used by serializers; every field keeps its default until deserialization fills it.
        /// </summary>
        public HidKeyCommand()
        {
        }

        public HidKeyCommand(HidKeyCommand other)
        {
            HidKeyCode = other.HidKeyCode;
            Modifiers = other.Modifiers;
            MsDelayBefore = other.MsDelayBefore;
        }

        public HidKeyboardModifierKeys Modifiers
        {
            get { return m_modifiers; }
            private set { m_modifiers = value; }
        }

        public HidKeyboardKeyCode HidKeyCode
        {
            get { return m_hidKeyCode; }
            private set { m_hidKeyCode = value; }
        }

        public int MsDelayBefore
        {
            get { return m_msDelayBefore; }
            private set { m_msDelayBefore = value; }
        }

        /// <summary>
        /// This check has no type test, so a subclass instance with the same three values compares
        /// equal to a plain HidKeyCommand.
        /// </summary>
        public virtual bool Equals(HidKeyCommand other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return Modifiers == other.Modifiers && HidKeyCode == other.HidKeyCode && MsDelayBefore == other.MsDelayBefore;
        }

        public override int GetHashCode()
        {
            // Hashes the same three fields that Equals compares. The delay enters as its raw int,
            // with no separate hash call.
            return Modifiers.GetHashCode() ^ HidKeyCode.GetHashCode() ^ MsDelayBefore;
        }

        /// <summary>
        /// Null or any object that is not a HidKeyCommand gives false. Otherwise the call goes to
        /// the typed overload, which a subclass may override.
        /// </summary>
        public override bool Equals(object obj)
        {
            HidKeyCommand keyObj = obj as HidKeyCommand;

            if (keyObj == null)
            {
                return false;
            }

            return Equals(keyObj);
        }

        public override string ToString()
        {
            var str = new StringBuilder();
            str.Append("[HidKeyCode: ").Append(HidKeyCode).Append("]");
            str.Append("[HidModifiers: ").Append(Modifiers).Append("]");
            str.Append("[MsDelayBefore: ").Append(MsDelayBefore).Append("]");
            return str.ToString();
        }
    }
}
