/*
 * Holds one key binding as a key code, a scan code and modifier flags, and gives it value
 * equality. The three private fields are serialized by both protobuf-net and the data contract
 * serializer, while the public properties only read and write them. Two instances are equal when
 * all three values match, and the hash code mixes the same three values.
 */
using ProtoBuf;
using System;
using System.Runtime.Serialization;
using System.Text;

namespace PRIRORA.NetworkTypes.LogitonixAssignerArgs
{
    [ProtoContract]
    [DataContract]
    public class KeyCommand
    {
        /// <summary>
        /// Distinct powers of two, so they can be OR-ed into Modifiers; Shift with Ctrl gives 3.
        /// </summary>
        public const int ShiftModifier = 1;
        public const int CtrlModifier = 2;
        public const int AltModifier = 4;
        public const int CommandModifier = 8;

        public KeyCommand()
        {

        }


        public KeyCommand(KeyCommand other)
        {
            KeyCode = other.KeyCode;
            ScanCode = other.ScanCode;
            Modifiers = other.Modifiers;
        }

        

        /// <summary>
        /// The protobuf tags 1, 3 and 2 identify these fields in serialized data, so renumbering
        /// them breaks reading data written earlier.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        private int m_modifiers = 0;



        [ProtoMember(3)]
        [DataMember]
        private int m_scanCode = 0;

        

        public int Modifiers
        {
            get { return m_modifiers; }
            set
            {
                m_modifiers = value;
            }
        }

        [DataMember]
        [ProtoMember(2)]
        private int m_keyCode = 0;

        public int KeyCode
        {
            get { return m_keyCode; }
            set
            {
                m_keyCode = value;
            }
        }

        public int ScanCode
        {
            get { return m_scanCode; }
            set
            {
                m_scanCode = value;
            }
        }

        public virtual bool Equals(KeyCommand other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return Modifiers == other.Modifiers && KeyCode == other.KeyCode && ScanCode == other.ScanCode;
        }


        /// <summary>
        /// Int hashes are the values themselves, so Modifiers 1, KeyCode 65 and ScanCode 30 hash to
        /// 1 ^ 65 ^ 30 = 94.
        /// </summary>
        public override int GetHashCode()
        {
            return Modifiers.GetHashCode() ^ KeyCode.GetHashCode() ^ ScanCode.GetHashCode();

        }

        public override bool Equals(Object obj)
        {
            KeyCommand other = obj as KeyCommand;

            if (other == null)
            {
                return false;
            }

            return Equals(other);
        }

        /// <summary>
        /// For those values this yields "[KeyCode: 65][ScanCode: 30][Modifiers: 1]".
        /// </summary>
        public override String ToString()
        {

            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.Append("[KeyCode: ").Append(KeyCode).Append("]");
            stringBuilder.Append("[ScanCode: ").Append(ScanCode).Append("]");
            stringBuilder.Append("[Modifiers: ").Append(Modifiers).Append("]");
            return stringBuilder.ToString();
        }
    }
}
