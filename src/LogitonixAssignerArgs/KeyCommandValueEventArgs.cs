using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;

namespace PRIRORA.NetworkTypes.LogitonixAssignerArgs
{
    /// <summary>
    /// This class defines a custom EventArg to return a the array value of a key command assignment.
    /// </summary>
    [ProtoContract]
    [DataContract]
    public class KeyCommandValueEventArgs : ValueEventArgs
    {

        /// <summary> Key Command
        /// This constructor initializes an empty key-command list
        /// </summary>
        public KeyCommandValueEventArgs()
        {
            // The parameterless constructor starts with an empty list so Count and enumeration
            // work on a new instance.
            KeyCommandArrayValue = new List<KeyCommand>();
        }

        /// <summary> Key Command
        /// This constructor sets the key command list.
        /// </summary>
        /// <param name="keyCommandArrayValue">List of KeyCommand objects</param>
        public KeyCommandValueEventArgs(List<KeyCommand> keyCommandArrayValue)
        {
            // Stores the caller's list by reference, so later changes to that list show through
            // this object; null is accepted.
            KeyCommandArrayValue = keyCommandArrayValue;
        }

        /// <summary> Key Command
        /// This constructor copies the referenced <see cref="KeyCommandValueEventArgs"/> object
        /// </summary>
        /// <param name="e">Referenced <see cref="KeyCommandValueEventArgs"/> object</param>
        public KeyCommandValueEventArgs(KeyCommandValueEventArgs e)
        {
            // Shares the same list instance with e rather than copying it, so edits to one show in
            // both.
            KeyCommandArrayValue = e.KeyCommandArrayValue;
        }

        /// <summary>
        /// Property to retrieve a list of key-command objects
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        public List<KeyCommand> KeyCommandArrayValue { get; set; }

        /// <summary> Key Command
        /// This method tests the equality of a given KeyCommandValueEventArgs object
        /// </summary>
        /// <param name="obj">Given obj to test equality against</param>
        public override bool Equals(object obj)
        {
            return Equals(obj as KeyCommandValueEventArgs);
        }

        protected bool Equals(KeyCommandValueEventArgs other)
        {
            if (other == null)
                return false;
            if (other == this)
                return true;
            // Exact runtime type must match, so a derived instance never equals a base instance.
            if (other.GetType() != GetType())
                return false;
            // Two null lists are equal, as GetHashCode tolerates a null list.
            if (KeyCommandArrayValue == null || other.KeyCommandArrayValue == null)
                return KeyCommandArrayValue == other.KeyCommandArrayValue;
            if (other.KeyCommandArrayValue.Count != KeyCommandArrayValue.Count)
                return false;

            for (int i = 0; i < KeyCommandArrayValue.Count; ++i)
            {
                // Static object.Equals is used so null elements compare without throwing and
                // non-null ones reach KeyCommand.Equals.
                if (!Equals(KeyCommandArrayValue[i], other.KeyCommandArrayValue[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary> Key Command
        /// This method outputs the key command string.
        /// </summary>
        public override String ToString()
        {
            // Concatenating the list prints only its type name, not its elements; ToDisplayString
            // lists the elements.
            return base.ToString() + " " + KeyCommandArrayValue;
        }


        public override String ToDisplayString()
        {
            StringBuilder returnString = new StringBuilder();
            foreach (KeyCommand s in KeyCommandArrayValue)
            {
                returnString.Append(s).Append(" ");
            }
            return returnString.ToString();
        }

        public override int GetHashCode()
        {
            // Order-sensitive hash: multiplying by 397 before each XOR makes [A, B] and [B, A]
            // hash differently, matching the ordered comparison in Equals.
            unchecked // Overflow is fine, just wrap
            {
                int hash = 0;
                // A null list hashes to 0, the same value as an empty list.
                if (KeyCommandArrayValue != null)
                {
                    foreach (KeyCommand v in KeyCommandArrayValue)
                    {
                        hash = (hash * 397) ^ v.GetHashCode();
                    }
                }
                return hash;
            }
        }
    }
}
